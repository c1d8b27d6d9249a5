/*
 * Drives Addons.Create, and once MainForm, to write dlc.rpf into a temporary folder, then reads
 * the pack back with ArchiveReader and checks its file list, contents and XML fields. Message runs
 * each call while a timer captures and closes the message box it raises, so the reported text can
 * be asserted. Types feeds one row per vehicle type into the theory, pairing the type name with
 * its generator functions and expected type and class. Each test instance owns a fresh folder that
 * Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Addon_Creator_Vehicles.UI;
using Xunit;

// The tests share the one UI thread machinery that shows the message boxes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AddonCreatorVehicles.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder.
    /// </summary>
    public class PackTests : IDisposable
    {
        const string Name = "mycar";
        const string Success = "Successfully created dlc pack at: ";
        const string Error = "Error creating dlc pack at: ";

        /// <summary>
        /// These are the exact paths a pack of any known type must hold; the two nested .rpf
        /// entries are expected to be empty archives.
        /// </summary>
        static readonly string[] PackFiles =
        {
            "content.xml", "setup2.xml", "common/data/handling.meta", "common/data/dlctext.meta",
            "common/data/shop_vehicle.meta", "common/data/ai/vehiclelayouts.meta",
            "common/data/levels/gta5/vehicles.meta", "x64/levels/gta5/vehicles/vehicles.rpf",
            "x64/levels/gta5/vehiclemods/" + Name + "_mods.rpf",
        };

        /// <summary>
        /// Only the path is fixed here, and nothing in this class creates the folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "pack-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The check keeps Dispose from throwing when a test never got as far as creating the
            // folder.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        // Shows what Addons.Create writes into its message box: the box is closed from a timer
        // that ticks inside its modal loop.
        static string Message(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI message loop, so it still fires while the
            // modal box blocks action.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The list is a snapshot because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with a private msgbox_text field are treated as the message box;
                    // others, such as MainForm, are left open.
                    FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field == null) continue;
                    text = (string)field.GetValue(form);
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Stays null if no such form appeared, and holds the last box's text if several did.
            return text;
        }

        Dictionary<string, byte[]> ReadPack()
        {
            return ArchiveReader.Read(File.ReadAllBytes(Path.Combine(folder, "dlc.rpf")));
        }

        static XDocument Xml(byte[] data)
        {
            // ASCII matches the encoding the tests use when comparing generator output.
            return XDocument.Parse(Encoding.ASCII.GetString(data));
        }

        /// <summary>
        /// Each row gives the type name passed to Addons.Create, its handling and vehicles
        /// generators, and the expected type and vehicleClass values.
        /// </summary>
        public static IEnumerable<object[]> Types()
        {
            yield return Pack("Sedan", DlcHandlingSedan.GenerateHandlingSedan, DlcVehicleSedan.GenerateDlcVehicleSedan, "VEHICLE_TYPE_CAR", "VC_SEDAN");
            yield return Pack("Compaq", DlcHandlingCompaq.GenerateHandlingCompaq, DlcVehiclesCompaq.GenerateDlcVehiclesCompaq, "VEHICLE_TYPE_CAR", "VC_COMPACT");
            yield return Pack("Sport", DlcHandlingSportcar.GenerateHandlingSportcar, DlcVehicleSportcar.GenerateDlcVehicleSportcar, "VEHICLE_TYPE_CAR", "VC_SPORT");
            yield return Pack("Supercar", DlcHandlingSupercar.GenerateHandlingSupercar, DlcVehicleSupercar.GenerateDlcVehicleSupercar, "VEHICLE_TYPE_CAR", "VC_SUPER");
            yield return Pack("Ambulan", DlcHandlingAmbulan.GenerateDlcHandlingAmbulan, DlcVehicleAmbulance.GenerateDlcAmbulance, "VEHICLE_TYPE_CAR", "VC_EMERGENCY");
            yield return Pack("Police", DlcHandlingPolice.GenerateHandlingPolice, DlcVehiclePolice.GenerateDlcPolice, "VEHICLE_TYPE_CAR", "VC_EMERGENCY");
            yield return Pack("Firetruk", DlcHandlingFiretruk.GenerateDlcHandlingFiretruk, DlcVehicleFiretruk.GenerateDlcFiretruk, "VEHICLE_TYPE_CAR", "VC_EMERGENCY");
            yield return Pack("Duster", DlcHandlingDuster.GenerateHandlingDuster, DlcVehicleDuster.GenerateDlcVehicleDuster, "VEHICLE_TYPE_PLANE", "VC_PLANE");
            yield return Pack("Jet", DlcHandlingJet.GenerateHandlingJet, DlcVehicleJet.GenerateDlcVehicleJet, "VEHICLE_TYPE_PLANE", "VC_PLANE");
            yield return Pack("Shamal", DlcHandlingShamal.GenerateHandlingShamal, DlcVehicleShamal.GenerateDlcVehicleShamal, "VEHICLE_TYPE_PLANE", "VC_PLANE");
            yield return Pack("Maverick", DlcHandlingMaverick.GenerateHandlingMaverick, DlcVehicleMaverick.GenerateDlcVehicleMaverick, "VEHICLE_TYPE_HELI", "VC_HELICOPTER");
            yield return Pack("PoliceMaverick", DlcHandlingMaverickPolice.GenerateHandlingMaverickPolice, DlcVehicleMaverickPolice.GenerateDlcVehicleMaverickPolice, "VEHICLE_TYPE_HELI", "VC_HELICOPTER");
            yield return Pack("Сargobob", DlcHandlingCargobob.GenerateHandlingCargobob, DlcVehicleCargobob.GenerateDlcVehicleCargobob, "VEHICLE_TYPE_HELI", "VC_HELICOPTER");
            yield return Pack("Lazer", DlcHandlingLazer.GenerateHandlingLazer, DlcVehicleLazer.GenerateDlcVehicleLazer, "VEHICLE_TYPE_PLANE", "VC_PLANE");
        }

        static object[] Pack(string type, Func<string, string> handling, Func<string, string> vehicles, string vehicleType, string vehicleClass)
        {
            // The order must match the parameters of CreateWritesWholePackForEachType.
            return new object[] { type, handling, vehicles, vehicleType, vehicleClass };
        }

        [Fact]
        public void MainWindowCreatesPackOfChosenType()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Single fails if the form ever has more than one combo box or button.
                form.Controls.OfType<ComboBox>().Single().SelectedItem = "Jet";
                TextBox[] boxes = form.Controls.OfType<TextBox>().ToArray();
                // The first text box takes the name and the second takes the folder, so this
                // depends on the order of the form's controls.
                boxes[0].Text = Name;
                boxes[1].Text = folder;
                Message(() => form.Controls.OfType<Button>().Single().PerformClick());
            }
            // Matching the Jet handling output shows that the combo box choice reached the pack.
            Assert.Equal(Encoding.ASCII.GetBytes(DlcHandlingJet.GenerateHandlingJet(Name)), ReadPack()["common/data/handling.meta"]);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void CreateWritesWholePackForEachType(string type, Func<string, string> handling, Func<string, string> vehicles, string vehicleType, string vehicleClass)
        {
            Assert.Equal(Success + folder, Message(() => Addons.Create(type, Name, folder)));

            Dictionary<string, byte[]> pack = ReadPack();
            // Sorting both sides means the pack must hold exactly these paths, with none extra or
            // missing.
            Assert.Equal(PackFiles.OrderBy(p => p), pack.Keys.OrderBy(p => p));
            foreach (string nested in PackFiles.Where(p => p.EndsWith(".rpf")))
            {
                // An entry count of 1 is the root alone, so Read returns no files.
                Assert.Equal(1u, BitConverter.ToUInt32(pack[nested], 4));
                Assert.Empty(ArchiveReader.Read(pack[nested]));
            }
            // Both generated files must equal the generator output byte for byte.
            Assert.Equal(Encoding.ASCII.GetBytes(handling(Name)), pack["common/data/handling.meta"]);
            Assert.Equal(Encoding.ASCII.GetBytes(vehicles(Name)), pack["common/data/levels/gta5/vehicles.meta"]);
            foreach (string path in PackFiles.Where(p => !p.EndsWith(".rpf")))
            {
                // Xml throws if any non-archive file fails to parse.
                Xml(pack[path]);
            }

            XDocument handlingMeta = Xml(pack["common/data/handling.meta"]);
            XDocument vehiclesMeta = Xml(pack["common/data/levels/gta5/vehicles.meta"]);
            XDocument layouts = Xml(pack["common/data/ai/vehiclelayouts.meta"]);
            // Single also requires each element to appear exactly once.
            Assert.Equal(Name, handlingMeta.Descendants("handlingName").Single().Value);
            Assert.Equal(Name, vehiclesMeta.Descendants("modelName").Single().Value);
            Assert.Equal(Name, vehiclesMeta.Descendants("handlingId").Single().Value);
            Assert.Equal(vehicleType, vehiclesMeta.Descendants("type").Single().Value);
            Assert.Equal(vehicleClass, vehiclesMeta.Descendants("vehicleClass").Single().Value);
            // The cover bound name in vehicles.meta must be the one item name defined in
            // vehiclelayouts.meta.
            Assert.Equal(layouts.Descendants("VehicleCoverBoundOffsetInfos").Elements("Item").Elements("Name").Single().Value,
                vehiclesMeta.Descendants("coverBoundOffsets").Single().Value);
        }

        [Fact]
        public void CreateReportsCauseAndKeepsExistingPack()
        {
            Message(() => Addons.Create("Sedan", Name, folder));
            byte[] first = File.ReadAllBytes(Path.Combine(folder, "dlc.rpf"));

            // A second Create into a folder that already holds a pack must report an error whose
            // first line names the folder, and it must leave the first pack unchanged.
            Assert.StartsWith(Error + folder + Environment.NewLine, Message(() => Addons.Create("Police", Name, folder)));
            Assert.Equal(first, File.ReadAllBytes(Path.Combine(folder, "dlc.rpf")));
            // Directory.CreateDirectory("") throws, and its message is expected as the second
            // line. With an empty folder, nothing stands between the prefix and the newline.
            Exception cause = Record.Exception(() => Directory.CreateDirectory(""));
            Assert.Equal(Error + Environment.NewLine + cause.Message, Message(() => Addons.Create("Sedan", Name, "")));
        }

        [Fact]
        public void UnknownTypeGivesOnlyTwoEmptyRootEntries()
        {
            // An unrecognized type still reports success.
            Assert.Equal(Success + folder, Message(() => Addons.Create("Truck", Name, folder)));

            Dictionary<string, byte[]> pack = ReadPack();
            Assert.Equal(new[] { "content.xml", "setup2.xml" }, pack.Keys.OrderBy(p => p));
            // Both manifest entries are zero-length.
            Assert.All(pack.Values, Assert.Empty);
        }

        [Fact]
        public void ManifestEnablesEveryDataFileAndStartsItsChangeSet()
        {
            Message(() => Addons.Create("Maverick", Name, folder));

            Dictionary<string, byte[]> pack = ReadPack();
            XDocument content = Xml(pack["content.xml"]);
            XDocument setup = Xml(pack["setup2.xml"]);
            // Only the first change set is checked.
            XElement changeSet = content.Descendants("contentChangeSets").Elements("Item").First();
            string[] enabled = changeSet.Element("filesToEnable").Elements("Item").Select(e => e.Value).ToArray();
            // Every data file the manifest declares must be listed in filesToEnable.
            Assert.All(content.Descendants("dataFiles").Elements("Item").Select(e => e.Element("filename").Value), f => Assert.Contains(f, enabled));
            // setup2.xml must start the same change set by name.
            Assert.Equal(changeSet.Element("changeSetName").Value, setup.Descendants("ContentChangeSets").Elements("Item").First().Value);
        }
    }
}
