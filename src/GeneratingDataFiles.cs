/*
 * Builds the text of three XML files for a vehicle add-on package from one DlcName: a content
 * listing, a setup file and a shop vehicle entry. Each method fills a StringBuilder and returns
 * its text, leaving any file writing to the caller. The outputs are linked only through the name.
 * Setup's deviceName is "dlc_" plus the name, the same prefix that starts every content path.
 * Setup's change-set list includes DlcName + "_AUTOGEN", which content defines, and content lists
 * shop_vehicle.meta, whose text the shop method produces. The methods share no state and can be
 * called in any order.
 */
using System;
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Holds the two generators whose outputs refer to each other through the device prefix and the
    /// change-set name, so a naming change in one must be made in the other.
    /// </summary>
    public static class GenerateMetaData
    {
        /// <summary>
        /// Derives eight data-file paths from DlcName and writes each path twice: once as a
        /// dataFiles Item with its fileType, and again as an entry in the single change set's
        /// filesToEnable list.
        /// </summary>
        public static string GenerateContentXML(string DlcName)
        {
            // Define file paths dynamically based on DlcName
            string vehicleLayoutsMeta = "dlc_" + DlcName + ":/common/data/ai/vehiclelayouts.meta";
            // Every path is "dlc_" + DlcName + ":" plus a fixed location; for DlcName "mycar" this
            // gives "dlc_mycar:/common/data/levels/gta5/vehicles.meta".
            string vehiclesMeta = "dlc_" + DlcName + ":/common/data/levels/gta5/vehicles.meta";
            string carColsMeta = "dlc_" + DlcName + ":/common/data/carcols.meta";
            string dlcTextMeta = "dlc_" + DlcName + ":/common/data/dlctext.meta";
            string handlingMeta = "dlc_" + DlcName + ":/common/data/handling.meta";
            string shopVehicleMeta = "dlc_" + DlcName + ":/common/data/shop_vehicle.meta";
            // %PLATFORM% is written out literally, since nothing here substitutes it.
            string vehiclesRpf = "dlc_" + DlcName + ":/%PLATFORM%/levels/gta5/vehicles/vehicles.rpf";
            // DlcName appears twice in this path, as device and file stem: "mycar" gives
            // "dlc_mycar:/%PLATFORM%/levels/gta5/vehiclemods/mycar_mods.rpf".
            string modsRpf = "dlc_" + DlcName + ":/%PLATFORM%/levels/gta5/vehiclemods/" + DlcName + "_mods.rpf";
            // Must equal the "_AUTOGEN" entry GenerateSetup2XML writes, or the setup file names a
            // change set this content does not define.
            string changeSetName = DlcName + "_AUTOGEN";

            StringBuilder contentBuilder = new StringBuilder();
            contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            contentBuilder.AppendLine("<CDataFileMgr__ContentsOfDataFileXml>");
            contentBuilder.AppendLine("\t<disabledFiles />");
            contentBuilder.AppendLine("\t<includedXmlFiles />");
            contentBuilder.AppendLine("\t<includedDataFiles />");
            // All eight Items carry the same locked, disabled, persistent and overlay flags and
            // differ only in filename and fileType; the two RPF entries share RPF_FILE.
            contentBuilder.AppendLine("\t<dataFiles>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + vehicleLayoutsMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>VEHICLE_LAYOUTS_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            // Each data file is declared disabled here and switched on by listing it in the change
            // set's filesToEnable below.
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + vehiclesMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>VEHICLE_METADATA_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + carColsMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>CARCOLS_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + dlcTextMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>TEXTFILE_METAFILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + handlingMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>HANDLING_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + shopVehicleMeta + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>VEHICLE_SHOP_DLC_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + vehiclesRpf + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<filename>" + modsRpf + "</filename>");
            contentBuilder.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
            contentBuilder.AppendLine("\t\t\t<locked value=\"false\" />");
            contentBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
            contentBuilder.AppendLine("\t\t\t<overlay value=\"true\" />");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t</dataFiles>");
            // Exactly one change set is emitted, named from DlcName.
            contentBuilder.AppendLine("\t<contentChangeSets>");
            contentBuilder.AppendLine("\t\t<Item>");
            contentBuilder.AppendLine("\t\t\t<changeSetName>" + changeSetName + "</changeSetName>");
            // Repeats the same eight path variables in the same order as the dataFiles section, so
            // adding or renaming a file means editing both places.
            contentBuilder.AppendLine("\t\t\t<filesToEnable>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + vehicleLayoutsMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + vehiclesMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + carColsMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + dlcTextMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + handlingMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + shopVehicleMeta + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + vehiclesRpf + "</Item>");
            contentBuilder.AppendLine("\t\t\t\t<Item>" + modsRpf + "</Item>");
            contentBuilder.AppendLine("\t\t\t</filesToEnable>");
            contentBuilder.AppendLine("\t\t</Item>");
            contentBuilder.AppendLine("\t</contentChangeSets>");
            contentBuilder.AppendLine("\t<patchFiles />");
            contentBuilder.AppendLine("</CDataFileMgr__ContentsOfDataFileXml>");

            // Return the content string
            return contentBuilder.ToString();
        }

        /// <summary>
        /// Produces the setup text that points the device "dlc_" + DlcName at content.xml and
        /// groups the package's change sets under GROUP_STARTUP.
        /// </summary>
        public static string GenerateSetup2XML(string DlcName)
        {
            // Read once per call, so two calls give different timestamps.
            var timeStamp = DateTime.Now; // Current timestamp

            StringBuilder setup2Builder = new StringBuilder();
            setup2Builder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            setup2Builder.AppendLine("<SSetupData>");
            // Matches the "dlc_" + DlcName prefix used by every path in GenerateContentXML.
            setup2Builder.AppendLine("\t<deviceName>dlc_" + DlcName + "</deviceName>");
            // Fixed file name; the text from GenerateContentXML has to be saved under this name
            // for the reference to line up.
            setup2Builder.AppendLine("\t<datFile>content.xml</datFile>");
            // Concatenation calls DateTime.ToString() with no format, so the text follows the
            // current culture and local clock and changes from machine to machine.
            setup2Builder.AppendLine("\t<timeStamp>" + timeStamp + "</timeStamp>");
            // The raw DlcName is written here, with no "dlc_" prefix.
            setup2Builder.AppendLine("\t<nameHash>" + DlcName + "</nameHash>");
            setup2Builder.AppendLine("\t<contentChangeSetGroups>");
            setup2Builder.AppendLine("\t\t<Item>");
            setup2Builder.AppendLine("\t\t\t<NameHash>GROUP_STARTUP</NameHash>");
            setup2Builder.AppendLine("\t\t\t<ContentChangeSets>");
            // First entry is the change set GenerateContentXML defines, built by the same DlcName
            // + "_AUTOGEN" rule.
            setup2Builder.AppendLine("\t\t\t\t<Item>" + DlcName + "_AUTOGEN</Item>");
            setup2Builder.AppendLine("\t\t\t\t<Item>" + DlcName + "_UNLOCKS_AUTOGEN</Item>");
            setup2Builder.AppendLine("\t\t\t</ContentChangeSets>");
            setup2Builder.AppendLine("\t\t</Item>");
            setup2Builder.AppendLine("\t</contentChangeSetGroups>");
            // type and order are constants, identical for every DlcName.
            setup2Builder.AppendLine("\t<type>EXTRACONTENT_COMPAT_PACK</type>");
            setup2Builder.AppendLine("\t<order value=\"9\" />");
            setup2Builder.AppendLine("</SSetupData>");

            // Return the SETUP2.XML content as a string
            return setup2Builder.ToString();
        }
    }

    /// <summary>
    /// Builds the shop_vehicle.meta text that GenerateContentXML lists under VEHICLE_SHOP_DLC_FILE.
    /// </summary>
    public static class ShopVehicle
    {
        /// <summary>
        /// Emits a single vehicle Item in which DlcName serves as model name, text label and part
        /// of the lock hash.
        /// </summary>
        public static string GenerateShopVehicleMeta(string DlcName)
        {
            // For DlcName "mycar" this yields "CU_VEH_mycar".
            string lockHash = "CU_VEH_" + DlcName; // Construct lockHash
            // Uses DlcName unchanged, so the model name and the package name must be the same
            // string.
            string modelNameHash = DlcName; // Set modelNameHash

            // Create the meta data string
            StringBuilder metaBuilder = new StringBuilder();
            metaBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            metaBuilder.AppendLine("<ShopVehicleDataArray>");
            metaBuilder.AppendLine("\t<Vehicles>");
            metaBuilder.AppendLine("\t<Item>");
            metaBuilder.AppendLine("\t\t<lockHash>" + lockHash + "</lockHash>");
            metaBuilder.AppendLine("\t\t<modelNameHash>" + modelNameHash + "</modelNameHash>");
            // Every generated vehicle gets the same fixed cost of 100, whatever DlcName is.
            metaBuilder.AppendLine("\t\t<cost value=\"100\"/>");
            // The first textLabel reuses the model name.
            metaBuilder.AppendLine("\t\t<textLabel>" + modelNameHash + "</textLabel>");
            // A second, empty textLabel element is always written after the first.
            metaBuilder.AppendLine("\t\t<textLabel></textLabel>");
            metaBuilder.AppendLine("\t</Item>");
            metaBuilder.AppendLine("\t</Vehicles>");
            metaBuilder.AppendLine("</ShopVehicleDataArray>");

            // Return the META data as a string
            return metaBuilder.ToString();
        }
    }
}
