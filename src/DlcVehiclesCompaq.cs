namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a compact car. It uses the standard seat layout and
    /// the lowest swankness of the car presets.
    /// </summary>
    public static class DlcVehiclesCompaq
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehiclesCompaq(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Compaq = new System.Text.StringBuilder();
            SB_Compaq.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Compaq.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Compaq.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Compaq.AppendLine("\t<residentAnims />");
            SB_Compaq.AppendLine("\t<InitDatas>");
            SB_Compaq.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Compaq.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Compaq.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Compaq.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Compaq.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Compaq.AppendLine("\t\t\t<vehicleMakeName>DINKA</vehicleMakeName>");
            SB_Compaq.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Compaq.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Compaq.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Compaq.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Compaq.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Compaq.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from a stock small hatchback.
            SB_Compaq.AppendLine("\t\t\t<audioNameHash>BLISTA</audioNameHash>");
            // The compact keeps the standard layout; only the model itself is smaller.
            SB_Compaq.AppendLine("\t\t\t<layout>LAYOUT_STANDARD</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Compaq.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Compaq.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Compaq.AppendLine("\t\t\t<scenarioLayout />");
            SB_Compaq.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Compaq.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Compaq.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_NEAR</bonnetCameraName>");
            SB_Compaq.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            SB_Compaq.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Compaq.AppendLine("\t\t\t\t15.000000");
            SB_Compaq.AppendLine("\t\t\t\t30.000000");
            SB_Compaq.AppendLine("\t\t\t\t70.000000");
            SB_Compaq.AppendLine("\t\t\t\t140.000000");
            SB_Compaq.AppendLine("\t\t\t\t500.000000");
            SB_Compaq.AppendLine("\t\t\t\t500.000000");
            SB_Compaq.AppendLine("\t\t\t</lodDistances>");
            // The lowest swankness of the car presets, for a cheap everyday car.
            SB_Compaq.AppendLine("\t\t\t<swankness>SWANKNESS_1</swankness>");
            SB_Compaq.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // Only the average and poor car flags, so it spawns almost anywhere.
            SB_Compaq.AppendLine("\t\t\t<flags>FLAG_AVERAGE_CAR FLAG_POOR_CAR</flags>");
            SB_Compaq.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            SB_Compaq.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            SB_Compaq.AppendLine("\t\t\t<dashboardType>VDT_RACE</dashboardType>");
            SB_Compaq.AppendLine("\t\t\t<vehicleClass>VC_COMPACT</vehicleClass>");
            SB_Compaq.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Compaq.AppendLine("\t\t\t<trailers />");
            SB_Compaq.AppendLine("\t\t\t<additionalTrailers />");
            SB_Compaq.AppendLine("\t\t\t<drivers />");
            SB_Compaq.AppendLine("\t\t\t<extraIncludes />");
            SB_Compaq.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Compaq.AppendLine("\t\t\t<driveableDoors />");
            SB_Compaq.AppendLine("\t\t\t<requiredExtras />");
            SB_Compaq.AppendLine("\t\t\t<rewards />");
            SB_Compaq.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Compaq.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Compaq.AppendLine("\t\t</Item>");
            SB_Compaq.AppendLine("\t</InitDatas>");
            SB_Compaq.AppendLine("\t<txdRelationships />");
            SB_Compaq.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Compaq.ToString();
        }
    }
}
