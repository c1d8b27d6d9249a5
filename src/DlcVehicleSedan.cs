namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a four-door sedan. It uses the standard seat layout,
    /// the default follow cameras and the wheel and dashboard types of an ordinary family car.
    /// </summary>
    public static class DlcVehicleSedan
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleSedan(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Sedan = new System.Text.StringBuilder();
            SB_Sedan.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Sedan.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Sedan.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Sedan.AppendLine("\t<residentAnims />");
            SB_Sedan.AppendLine("\t<InitDatas>");
            SB_Sedan.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Sedan.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Sedan.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Sedan.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Sedan.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Sedan.AppendLine("\t\t\t<vehicleMakeName>DECLASSE</vehicleMakeName>");
            SB_Sedan.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Sedan.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Sedan.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Sedan.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Sedan.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Sedan.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from the stock four-door sedan of the same kind.
            SB_Sedan.AppendLine("\t\t\t<audioNameHash>PREMIER</audioNameHash>");
            // Four doors and four seats, so the standard layout fits.
            SB_Sedan.AppendLine("\t\t\t<layout>LAYOUT_STANDARD</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Sedan.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Sedan.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Sedan.AppendLine("\t\t\t<scenarioLayout />");
            SB_Sedan.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Sedan.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Sedan.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_Sedan.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            SB_Sedan.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Sedan.AppendLine("\t\t\t\t15.000000");
            SB_Sedan.AppendLine("\t\t\t\t30.000000");
            SB_Sedan.AppendLine("\t\t\t\t70.000000");
            SB_Sedan.AppendLine("\t\t\t\t140.000000");
            SB_Sedan.AppendLine("\t\t\t\t500.000000");
            SB_Sedan.AppendLine("\t\t\t\t500.000000");
            SB_Sedan.AppendLine("\t\t\t</lodDistances>");
            // A middle swankness, so the car turns up among ordinary traffic.
            SB_Sedan.AppendLine("\t\t\t<swankness>SWANKNESS_2</swankness>");
            SB_Sedan.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // The average and poor car flags let it spawn in the plainer parts of the map.
            SB_Sedan.AppendLine("\t\t\t<flags>FLAG_AVERAGE_CAR FLAG_POOR_CAR FLAG_HAS_INTERIOR_EXTRAS</flags>");
            SB_Sedan.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            SB_Sedan.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            SB_Sedan.AppendLine("\t\t\t<dashboardType>VDT_FEROCI</dashboardType>");
            SB_Sedan.AppendLine("\t\t\t<vehicleClass>VC_SEDAN</vehicleClass>");
            SB_Sedan.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Sedan.AppendLine("\t\t\t<trailers />");
            SB_Sedan.AppendLine("\t\t\t<additionalTrailers />");
            SB_Sedan.AppendLine("\t\t\t<drivers />");
            SB_Sedan.AppendLine("\t\t\t<extraIncludes />");
            SB_Sedan.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Sedan.AppendLine("\t\t\t<driveableDoors />");
            SB_Sedan.AppendLine("\t\t\t<requiredExtras />");
            SB_Sedan.AppendLine("\t\t\t<rewards />");
            SB_Sedan.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Sedan.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Sedan.AppendLine("\t\t</Item>");
            SB_Sedan.AppendLine("\t</InitDatas>");
            SB_Sedan.AppendLine("\t<txdRelationships />");
            SB_Sedan.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Sedan.ToString();
        }
    }
}
