/*
 * Builds a vehicle add-on package as an RPF archive through the CodeWalker GameFiles API, and a
 * vehicle type string decides what goes into it. Create is the only public member. It creates
 * savePath and a dlc.rpf inside it, and writes content.xml and setup2.xml at the archive root.
 * Then the one branch whose literal equals Type adds a fixed folder tree, two nested archives and
 * five meta files. Each file's bytes come from a private helper that compares Type with its own
 * list of literals, calls a text generator with dlcName, ASCII-encodes the text and returns null
 * for a Type it does not list. A type works only if its literal is spelled the same in Create and
 * in every helper its branch calls.
 */
using CodeWalker.GameFiles;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// The class has no fields and every member is static, so one Create call passes nothing to the
    /// next except the files it leaves on disk.
    /// </summary>
    class Addons
    {
        /// <summary>
        /// Type chooses the branch and is passed on to every helper. dlcName goes to every
        /// generator and also names the mods archive, and savePath is the folder that receives
        /// dlc.rpf. The method returns nothing, so the caller learns the outcome only from the
        /// message box the user sees. Example: Create("Jet", "mypack", @"C:\out") makes
        /// C:\out\dlc.rpf. It holds content.xml and setup2.xml at its root, mypack_mods.rpf under
        /// x64/levels/gta5/vehiclemods, and handling.meta from DlcHandlingJet in common/data.
        /// </summary>
        public static void Create(string Type, string dlcName, string savePath)
        {
            // The variable is declared outside the try because the catch reads it. Only the
            // CreateNew call below assigns it; nothing else does.
            RpfFile rpfDLC = null;
            try
            {


                // The archive is created inside savePath, so the folder has to exist first.
                // Directory.CreateDirectory does nothing when the folder already exists, so an
                // earlier package in the same folder is not a problem at this step. A null or
                // empty savePath throws here and goes straight to the catch, where the message
                // then shows no folder after "at: ", only the cause.
                Directory.CreateDirectory(savePath);

                // The OPEN setting passed here is also passed to both nested archives in every
                // branch, so all three archives share it. Everything else in the try is created
                // under the Root of the returned archive, which is why this call has to come
                // before any CreateDirectory or CreateFile.
                rpfDLC = RpfFile.CreateNew(savePath, "dlc.rpf", RpfEncryption.OPEN);
                // content.xml and setup2.xml are written for every Type before any branch is
                // tested. CreateContent and CreateSetup2 each list all 14 branch literals and call
                // one generator for all of them, so for a listed Type only dlcName reaches that
                // generator. For an unlisted Type both helpers return null, and CreateFile is
                // given that null.
                RpfFile.CreateFile(rpfDLC.Root, "content.xml", CreateContent(Type, dlcName), true);
                // setup2.xml is generated from the same dlcName as content.xml just above, so both
                // root files are built for one pack name.
                RpfFile.CreateFile(rpfDLC.Root, "setup2.xml", CreateSetup2(Type, dlcName), true);

                //СЕДАН траффик
                if (Type == "Sedan")
                {
                    // The 14 branches are separate if statements, not else-if, but their literals
                    // all differ, so at most one runs for a given Type. Each branch builds this
                    // same tree, and each folder is created after its parent because
                    // CreateDirectory takes the parent entry: x64 and common at the root, then
                    // common/data with ai and levels/gta5 inside it.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    // common exists only to hold data; no file is written into common itself.
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    // gta5data is common/data/levels/gta5. It is a different entry from gta5x64
                    // below even though both folders are named gta5, and passing one in place of
                    // the other would put a file on the wrong side of the tree.
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    // The x64 side holds no meta files. Its chain x64/levels/gta5 leads only to
                    // the two folders that receive the nested archives.
                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    // Both vehicles and vehiclemods sit directly in x64/levels/gta5, and each one
                    // receives exactly one nested archive below.
                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    // vehicles.rpf is created inside the vehicles folder of dlc.rpf as an archive
                    // of its own, with the same OPEN setting as the outer one. Its name is fixed
                    // and does not depend on dlcName.
                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    // The mods archive is named dlcName plus "_mods.rpf", so dlcName "mypack"
                    // gives "mypack_mods.rpf". dlcName is used unchanged, so every character it
                    // contains ends up in the entry name.
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // handling.meta, dlctext.meta and shop_vehicle.meta sit directly in
                    // common/data. vehicles.meta sits in common/data/levels/gta5 and
                    // vehiclelayouts.meta in common/data/ai. CreateHandlingSedan only recognizes
                    // "Sedan", so this call has to stay in the Sedan branch.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingSedan(Type, dlcName), true);
                    // CreateVehicles is the only shared helper with a separate generator for each
                    // Type; for Sedan it calls DlcVehicleSedan. Together with handling.meta, this
                    // is the only file whose generator differs from one branch to another.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    // CreateVehiclelayouts, CreateDlcText and CreateShopVeh each call one
                    // generator for all 14 types. For these three files, Type only decides whether
                    // bytes or null come back, and dlcName is the only input their generator gets.
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //Компакт
                if (Type == "Compaq")
                {
                    // This branch builds the same tree and archives as the Sedan branch. Each if
                    // block declares its own locals, so reusing the names x64, data, handling and
                    // the rest in every branch causes no conflict.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    // The nested archives are made exactly as in the Sedan branch: a fixed
                    // vehicles.rpf and a mods archive named after dlcName.
                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // CreateHandlingCompaq only recognizes "Compaq"; called from any other branch,
                    // it would return null.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingCompaq(Type, dlcName), true);
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    // These three files come from the same generators as in the Sedan branch, and
                    // only dlcName is passed to them.
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //СПОРТ 
                if (Type == "Sport")
                {
                    // This branch builds the same tree as the others. Its literal is "Sport",
                    // while the generators it reaches are the classes named Sportcar.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    // The archive entries are created the same way in every branch; only the
                    // handling and vehicles generators differ for Sport.
                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // CreateHandlingSportCar only recognizes "Sport". The branch literal and the
                    // helper's literal must stay identical.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingSportCar(Type, dlcName), true);
                    // vehicles.meta for Sport comes from DlcVehicleSportcar. Both this file and
                    // handling.meta are reached only through the literal "Sport", never through
                    // the word Sportcar.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //СУПЕРКАР
                if (Type == "Supercar")
                {
                    // Supercar gets the same folders and nested archives as every other branch.
                    // Only handling.meta and vehicles.meta come from Supercar-specific generators.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // CreateHandlingSupercar only recognizes "Supercar"; any other Type gets null
                    // bytes from it.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingSupercar(Type, dlcName), true);
                    // CreateVehicles maps "Supercar" to DlcVehicleSupercar.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //СКОРАЯ ПОМОЩЬ
                if (Type == "Ambulan")
                {
                    // The literal is "Ambulan". CreateHandlingService, CreateVehicles and the
                    // shared helpers all test that exact spelling, so a caller passing any other
                    // spelling matches no branch here.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // Ambulan, Police and Firetruk share CreateHandlingService, which picks a
                    // separate generator for each of them by Type. A Type it does not list gets
                    // null.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingService(Type, dlcName), true);
                    // vehicles.meta for Ambulan comes from DlcVehicleAmbulance, whose name is
                    // spelled out in full even though the literal is not.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //ПОЛИЦИЯ
                if (Type == "Police")
                {
                    // Police builds the same tree. Its handling.meta comes from
                    // CreateHandlingService, which picks DlcHandlingPolice for this literal.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingService(Type, dlcName), true);
                    // DlcVehiclePolice supplies vehicles.meta for this type.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //Пожарная
                if (Type == "Firetruk")
                {
                    // "Firetruk" is the third literal CreateHandlingService recognizes, and it
                    // maps to DlcHandlingFiretruk. The folder tree is the same as above.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", CreateHandlingService(Type, dlcName), true);
                    // vehicles.meta for Firetruk comes from DlcVehicleFiretruk.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //DUSTER
                if (Type == "Duster")
                {
                    // Duster is the first of the seven types that GenerateHandlingAir lists, and
                    // all seven take handling.meta from it rather than from a Create* handling
                    // helper. The folder tree and nested archives are the same as for the other
                    // types.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // GenerateHandlingAir maps Duster to DlcHandlingDuster and returns null for
                    // any Type outside its seven literals.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    // vehicles.meta for Duster comes from DlcVehicleDuster.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //JET
                if (Type == "Jet")
                {
                    // This branch builds the same tree. Jet differs from the other branches only
                    // in its handling and vehicles generators.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // GenerateHandlingAir's Jet case calls DlcHandlingJet.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    // vehicles.meta for Jet comes from DlcVehicleJet.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //SHAMAL
                if (Type == "Shamal")
                {
                    // This branch builds the same tree as the other branches.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // Shamal takes handling from DlcHandlingShamal through GenerateHandlingAir,
                    // and vehicles.meta on the next line from DlcVehicleShamal.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //MAVERICK
                if (Type == "Maverick")
                {
                    // Maverick builds the same folder tree and nested archives as every other
                    // branch.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // GenerateHandlingAir maps Maverick to DlcHandlingMaverick. PoliceMaverick,
                    // further down, uses a separate class.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //POLICE MAVERICK
                if (Type == "PoliceMaverick")
                {
                    // PoliceMaverick is a literal of its own, not a mix of the Police and Maverick
                    // branches. It gets DlcHandlingMaverickPolice and DlcVehicleMaverickPolice,
                    // and none of the Police or Maverick generators.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //СARGOBOB
                if (Type == "Сargobob")
                {
                    // The first letter of this literal is the Cyrillic С, not the Latin C, and the
                    // same literal is used in every helper. Because == compares characters
                    // exactly, only a caller passing that same character reaches this branch.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // GenerateHandlingAir maps this literal to DlcHandlingCargobob.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    // vehicles.meta comes from DlcVehicleCargobob.
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }

                //LAZER
                if (Type == "Lazer")
                {
                    // Lazer is the last branch. Whichever branch ran, or none, control then goes
                    // on to the success message.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(rpfDLC.Root, "x64");
                    RpfDirectoryEntry common = RpfFile.CreateDirectory(rpfDLC.Root, "common");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(common, "data");
                    RpfDirectoryEntry aidata = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry leveldata = RpfFile.CreateDirectory(data, "levels");
                    RpfDirectoryEntry gta5data = RpfFile.CreateDirectory(leveldata, "gta5");

                    RpfDirectoryEntry levelx64 = RpfFile.CreateDirectory(x64, "levels");
                    RpfDirectoryEntry gta5x64 = RpfFile.CreateDirectory(levelx64, "gta5");

                    RpfDirectoryEntry vehicle = RpfFile.CreateDirectory(gta5x64, "vehicles");
                    RpfDirectoryEntry vehiclemod = RpfFile.CreateDirectory(gta5x64, "vehiclemods");


                    RpfFile rpfVeh = RpfFile.CreateNew(vehicle, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile rpfVehMod = RpfFile.CreateNew(vehiclemod, $"{dlcName}_mods.rpf", RpfEncryption.OPEN);

                    // Lazer takes handling from DlcHandlingLazer through GenerateHandlingAir, and
                    // vehicles.meta on the next line from DlcVehicleLazer.
                    RpfFileEntry handling = RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName), true);
                    RpfFileEntry vehicles = RpfFile.CreateFile(gta5data, "vehicles.meta", CreateVehicles(Type, dlcName), true);
                    RpfFileEntry vehiclelayouts = RpfFile.CreateFile(aidata, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName), true);
                    RpfFileEntry dlctext = RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName), true);
                    RpfFileEntry shopMeta = RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName), true);
                }
                // Nothing here checks that a branch ran. Reaching this line means only that no
                // call in the try threw.
                MessageBox.Show($"Successfully created dlc pack at: {savePath}");
            }
            catch (System.Exception ex)
            {
                // Every exception from the try block ends here and shows its own cause. An archive
                // this call created is removed, so no partial pack stays; a dlc.rpf that was
                // already there made CreateNew throw, rpfDLC is still null and the file is kept.
                if (rpfDLC != null) File.Delete(Path.Combine(savePath, "dlc.rpf"));
                // Only ex.Message is shown, on a new line after the folder; the exception type and
                // stack trace are left out.
                MessageBox.Show($"Error creating dlc pack at: {savePath}{System.Environment.NewLine}{ex.Message}");
            }
        }

        /// <summary>
        /// Chooses a handling generator for three types: Ambulan to DlcHandlingAmbulan, Police to
        /// DlcHandlingPolice and Firetruk to DlcHandlingFiretruk. The checks are separate ifs, but
        /// the literals differ, so at most one of them assigns and its bytes are returned; any
        /// other Type returns null.
        /// </summary>
        static byte[] CreateHandlingService(string Type, string dlcName)
        {
            // Both locals start null, so a Type that passes none of the checks returns null and
            // does not throw.
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Ambulan")
            {
                handling = DlcHandlingAmbulan.GenerateDlcHandlingAmbulan(dlcName);
                // Encoding.ASCII turns every character outside the 0–127 range into '?', so an
                // accented letter such as é in the generated text is stored as '?'. Every helper
                // in this class encodes the same way.
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }



            if (Type == "Police")
            {
                // The generator method names follow no single pattern (GenerateHandlingPolice
                // here, GenerateDlcHandlingAmbulan above), so each call has to be matched to its
                // class on its own when editing.
                handling = DlcHandlingPolice.GenerateHandlingPolice(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Firetruk")
            {
                handling = DlcHandlingFiretruk.GenerateDlcHandlingFiretruk(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            // Create passes this value straight to CreateFile with no null check.
            return contentMeta;
        }

        /// <summary>
        /// Returns sedan handling bytes only when Type is "Sedan" and null otherwise, so calling it
        /// from any branch other than Sedan yields null instead of another type's handling.
        /// </summary>
        static byte[] CreateHandlingSedan(string Type, string dlcName)
        {
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Sedan")
            {
                handling = DlcHandlingSedan.GenerateHandlingSedan(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            
            return contentMeta;
        }

        /// <summary>
        /// All 14 checks call the same GenerateDlcVehiclelayoutsMeta with dlcName, so for a listed
        /// Type the bytes depend only on dlcName, and the list's effect is that an unlisted Type
        /// gets null. A new type has to be added here as well, or CreateFile receives null for its
        /// vehiclelayouts.meta.
        /// </summary>
        static byte[] CreateVehiclelayouts(string Type, string dlcName)
        {
            string vehicles = null;
            byte[] contentMeta = null;

            // Once one check passes, the later checks all fail because Type can equal only one
            // literal, so the order of the checks has no effect on the result.
            if (Type == "Sedan")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Compaq")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Sport")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Supercar")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Ambulan")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Police")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Firetruk")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Duster")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Jet")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Shamal")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Maverick")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "PoliceMaverick")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            // This is the same Cyrillic-initial literal as in the Create branch, and it has to
            // stay identical in both places.
            if (Type == "Сargobob")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Lazer")
            {
                vehicles = DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            // The result is null for any Type outside the 14 literals above.
            return contentMeta;
        }

        /// <summary>
        /// Returns bytes from DlcHandlingSportcar only for "Sport". The class name says Sportcar,
        /// but only the literal "Sport" is compared.
        /// </summary>
        static byte[] CreateHandlingSportCar(string Type, string dlcName)
        {
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Sport")
            {
                handling = DlcHandlingSportcar.GenerateHandlingSportcar(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            return contentMeta;
        }

        /// <summary>
        /// Returns DlcHandlingSupercar bytes for "Supercar" and null for any other value; it serves
        /// only the Supercar branch.
        /// </summary>
        static byte[] CreateHandlingSupercar(string Type, string dlcName)
        {
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Supercar")
            {
                handling = DlcHandlingSupercar.GenerateHandlingSupercar(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            return contentMeta;
        }

        /// <summary>
        /// Returns DlcHandlingCompaq bytes for "Compaq" and null for any other value; only the
        /// Compaq branch calls it.
        /// </summary>
        static byte[] CreateHandlingCompaq(string Type, string dlcName)
        {
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Compaq")
            {
                handling = DlcHandlingCompaq.GenerateHandlingCompaq(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            return contentMeta;
        }

        /// <summary>
        /// Works like CreateVehiclelayouts: all 14 literals call DlcText.GenerateDlcTextMeta with
        /// dlcName, and an unlisted Type returns null. The checks list Sport before Compaq, unlike
        /// Create, which changes nothing because at most one check can pass.
        /// </summary>
        static byte[] CreateDlcText(string Type, string dlcName)
        {
            string dlctext = null;
            byte[] contentMeta = null;

            if (Type == "Sedan")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Sport")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Compaq")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Supercar")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Ambulan")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Police")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Firetruk")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Duster")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Jet")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Shamal")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Maverick")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "PoliceMaverick")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Сargobob")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            if (Type == "Lazer")
            {
                dlctext = DlcText.GenerateDlcTextMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(dlctext);
            }

            // The result is null when Type matches none of the literals above.
            return contentMeta;
        }

        /// <summary>
        /// In this helper each of the 14 types has its own generator class, for example Sedan to
        /// DlcVehicleSedan, Ambulan to DlcVehicleAmbulance and PoliceMaverick to
        /// DlcVehicleMaverickPolice. Adding a type means adding both its literal and its generator
        /// here. A literal paired with the wrong class would give that type another type's
        /// vehicles.meta without any error.
        /// </summary>
        static byte[] CreateVehicles(string Type, string dlcName)
        {
            string vehicles = null;
            byte[] contentMeta = null;

            if (Type == "Sedan")
            {
                vehicles = DlcVehicleSedan.GenerateDlcVehicleSedan(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Sport")
            {
                vehicles = DlcVehicleSportcar.GenerateDlcVehicleSportcar(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Compaq")
            {
                // Compaq's class is DlcVehiclesCompaq, with a plural Vehicles; no other class in
                // this list is named that way.
                vehicles = DlcVehiclesCompaq.GenerateDlcVehiclesCompaq(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Supercar")
            {
                vehicles = DlcVehicleSupercar.GenerateDlcVehicleSupercar(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Ambulan")
            {
                // The method names here are shorter than the others (GenerateDlcAmbulance,
                // GenerateDlcPolice, GenerateDlcFiretruk), so each class and method pair has to be
                // checked on its own.
                vehicles = DlcVehicleAmbulance.GenerateDlcAmbulance(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Police")
            {
                vehicles = DlcVehiclePolice.GenerateDlcPolice(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Firetruk")
            {
                vehicles = DlcVehicleFiretruk.GenerateDlcFiretruk(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Duster")
            {
                vehicles = DlcVehicleDuster.GenerateDlcVehicleDuster(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Jet")
            {
                vehicles = DlcVehicleJet.GenerateDlcVehicleJet(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Shamal")
            {
                vehicles = DlcVehicleShamal.GenerateDlcVehicleShamal(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Maverick")
            {
                vehicles = DlcVehicleMaverick.GenerateDlcVehicleMaverick(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "PoliceMaverick")
            {
                vehicles = DlcVehicleMaverickPolice.GenerateDlcVehicleMaverickPolice(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Сargobob")
            {
                vehicles = DlcVehicleCargobob.GenerateDlcVehicleCargobob(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Lazer")
            {
                vehicles = DlcVehicleLazer.GenerateDlcVehicleLazer(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            // The result is null when Type matches none of the 14 literals, and Create hands it to
            // CreateFile unchecked.
            return contentMeta;
        }

        /// <summary>
        /// Like CreateDlcText, this uses one generator, ShopVehicle.GenerateShopVehicleMeta, for
        /// all 14 literals. For a listed Type only dlcName reaches the generator, and an unlisted
        /// Type gets null.
        /// </summary>
        static byte[] CreateShopVeh(string Type, string dlcName)
        {
            string vehicles = null;
            byte[] contentMeta = null;

            if (Type == "Sedan")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Sport")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Compaq")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Supercar")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Ambulan")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Police")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Firetruk")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Duster")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Jet")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Shamal")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Maverick")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "PoliceMaverick")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Сargobob")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            if (Type == "Lazer")
            {
                vehicles = ShopVehicle.GenerateShopVehicleMeta(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(vehicles);
            }

            return contentMeta;
        }

        /// <summary>
        /// The handling helper for seven types: Duster, Jet, Shamal, Maverick, PoliceMaverick,
        /// Сargobob and Lazer, each with its own generator class. Its name starts with Generate,
        /// unlike the Create* helpers, but it behaves the same way: bytes for a listed Type and
        /// null for anything else.
        /// </summary>
        static byte[] GenerateHandlingAir(string Type, string dlcName)
        {
            string handling = null;
            byte[] contentMeta = null;

            if (Type == "Duster")
            {
                handling = DlcHandlingDuster.GenerateHandlingDuster(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Jet")
            {
                handling = DlcHandlingJet.GenerateHandlingJet(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Shamal")
            {
                handling = DlcHandlingShamal.GenerateHandlingShamal(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Maverick")
            {
                handling = DlcHandlingMaverick.GenerateHandlingMaverick(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            // PoliceMaverick uses its own class, DlcHandlingMaverickPolice, and neither the
            // Maverick generator above nor CreateHandlingService's Police case.
            if (Type == "PoliceMaverick")
            {
                handling = DlcHandlingMaverickPolice.GenerateHandlingMaverickPolice(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Сargobob")
            {
                handling = DlcHandlingCargobob.GenerateHandlingCargobob(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            if (Type == "Lazer")
            {
                handling = DlcHandlingLazer.GenerateHandlingLazer(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(handling);
            }

            // The result is null for the seven road types and for any unlisted Type.
            return contentMeta;
        }

        /// <summary>
        /// Produces content.xml for the archive root. All 14 literals call
        /// GenerateMetaData.GenerateContentXML with dlcName, so the list only decides between
        /// generated bytes and null. Create calls this before testing any branch, so this list, not
        /// the branch literals, decides whether content.xml gets bytes.
        /// </summary>
        static byte[] CreateContent(string Type, string dlcName)
        {
            string content = null;
            byte[] contentMeta = null;

            if (Type == "Sedan")
            {
                // GenerateContentXML receives only dlcName; Type never reaches it.
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Sport")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Compaq")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Supercar")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Ambulan")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Police")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Firetruk")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Duster")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Jet")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Shamal")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Maverick")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "PoliceMaverick")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Сargobob")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            if (Type == "Lazer")
            {
                content = GenerateMetaData.GenerateContentXML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(content);
            }

            // The result is null for any Type outside the 14 literals.
            return contentMeta;
        }

        /// <summary>
        /// Produces setup2.xml for the archive root from GenerateMetaData.GenerateSetup2XML. It has
        /// the same 14 literals as CreateContent and the same null result for any other Type.
        /// </summary>
        static byte[] CreateSetup2(string Type, string dlcName)
        {
            string setup2 = null;
            byte[] contentMeta = null;


            if (Type == "Sedan")
            {
                // Only dlcName is passed to GenerateSetup2XML, the same value content.xml was
                // generated from.
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Sport")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Compaq")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Supercar")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Ambulan")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Police")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Firetruk")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Duster")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Jet")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Shamal")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Maverick")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "PoliceMaverick")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Сargobob")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            if (Type == "Lazer")
            {
                setup2 = GenerateMetaData.GenerateSetup2XML(dlcName);
                contentMeta = System.Text.Encoding.ASCII.GetBytes(setup2);
            }

            return contentMeta;
        }
    }
}
