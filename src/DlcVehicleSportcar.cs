namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a sports car. It uses the low seat layout and the
    /// low bonnet camera of a two-door coupe.
    /// </summary>
    public static class DlcVehicleSportcar
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleSportcar(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Sport = new System.Text.StringBuilder();
            SB_Sport.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Sport.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Sport.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Sport.AppendLine("\t<residentAnims />");
            SB_Sport.AppendLine("\t<InitDatas>");
            SB_Sport.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Sport.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Sport.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Sport.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Sport.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Sport.AppendLine("\t\t\t<vehicleMakeName>PFISTER</vehicleMakeName>");
            SB_Sport.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Sport.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Sport.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Sport.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Sport.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Sport.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from a stock rear-engined sports coupe.
            SB_Sport.AppendLine("\t\t\t<audioNameHash>COMET2</audioNameHash>");
            // The low layout seats the driver deep in the car, as in a coupe.
            SB_Sport.AppendLine("\t\t\t<layout>LAYOUT_LOW</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Sport.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Sport.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Sport.AppendLine("\t\t\t<scenarioLayout />");
            SB_Sport.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Sport.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Sport.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_LOW</bonnetCameraName>");
            SB_Sport.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            SB_Sport.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Sport.AppendLine("\t\t\t\t15.000000");
            SB_Sport.AppendLine("\t\t\t\t30.000000");
            SB_Sport.AppendLine("\t\t\t\t70.000000");
            SB_Sport.AppendLine("\t\t\t\t140.000000");
            SB_Sport.AppendLine("\t\t\t\t500.000000");
            SB_Sport.AppendLine("\t\t\t\t500.000000");
            SB_Sport.AppendLine("\t\t\t</lodDistances>");
            // A high swankness keeps the car to the richer districts.
            SB_Sport.AppendLine("\t\t\t<swankness>SWANKNESS_4</swankness>");
            SB_Sport.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // FLAG_AVOID_TURNS makes ambient drivers prefer straight roads, as for other fast cars.
            SB_Sport.AppendLine("\t\t\t<flags>FLAG_SPORTS FLAG_RICH_CAR FLAG_AVOID_TURNS</flags>");
            SB_Sport.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            SB_Sport.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            SB_Sport.AppendLine("\t\t\t<dashboardType>VDT_BANSHEE</dashboardType>");
            SB_Sport.AppendLine("\t\t\t<vehicleClass>VC_SPORT</vehicleClass>");
            SB_Sport.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Sport.AppendLine("\t\t\t<trailers />");
            SB_Sport.AppendLine("\t\t\t<additionalTrailers />");
            SB_Sport.AppendLine("\t\t\t<drivers />");
            SB_Sport.AppendLine("\t\t\t<extraIncludes />");
            SB_Sport.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Sport.AppendLine("\t\t\t<driveableDoors />");
            SB_Sport.AppendLine("\t\t\t<requiredExtras />");
            SB_Sport.AppendLine("\t\t\t<rewards />");
            SB_Sport.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Sport.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Sport.AppendLine("\t\t</Item>");
            SB_Sport.AppendLine("\t</InitDatas>");
            SB_Sport.AppendLine("\t<txdRelationships />");
            SB_Sport.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Sport.ToString();
        }
    }
}
