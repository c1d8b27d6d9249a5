using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicle layouts meta of the pack. content.xml registers it as
    /// VEHICLE_LAYOUTS_FILE, and it holds only the cover offset entry that vehicles.meta names.
    /// </summary>
    public static class DlcVehiclelayouts
    {
        /// <summary>
        /// DlcName is inserted unescaped into the entry name. The name must stay DlcName +
        /// "_COVER_OFFSET_INFO", since every vehicles.meta generator writes that same string as
        /// its coverBoundOffsets.
        /// </summary>
        public static string GenerateDlcVehiclelayoutsMeta(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CVehicleMetadataMgr>");
            sb.AppendLine("\t<VehicleCoverBoundOffsetInfos>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<Name>" + DlcName + "_COVER_OFFSET_INFO</Name>");
            // All offsets are zero, so cover around the vehicle follows its own bounds.
            sb.AppendLine("\t\t\t<extraSideOffset value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<extraForwardOffset value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<extraBackwardOffset value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<extraZOffset value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<CoverBoundInfos />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</VehicleCoverBoundOffsetInfos>");
            sb.AppendLine("</CVehicleMetadataMgr>");
            return sb.ToString();
        }
    }
}
