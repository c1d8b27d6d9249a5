namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a police cruiser. It is a four-door sedan with the
    /// emergency service and law enforcement flags.
    /// </summary>
    public static class DlcVehiclePolice
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcPolice(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Police = new System.Text.StringBuilder();
            SB_Police.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Police.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Police.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Police.AppendLine("\t<residentAnims />");
            SB_Police.AppendLine("\t<InitDatas>");
            SB_Police.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Police.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Police.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Police.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Police.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Police.AppendLine("\t\t\t<vehicleMakeName>VAPID</vehicleMakeName>");
            SB_Police.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Police.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Police.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Police.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Police.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Police.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The siren and engine sound are borrowed from the stock police cruiser.
            SB_Police.AppendLine("\t\t\t<audioNameHash>POLICE</audioNameHash>");
            // A cruiser is a four-door sedan, so the standard layout fits.
            SB_Police.AppendLine("\t\t\t<layout>LAYOUT_STANDARD</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Police.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Police.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Police.AppendLine("\t\t\t<scenarioLayout />");
            SB_Police.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Police.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Police.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_Police.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            SB_Police.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Police.AppendLine("\t\t\t\t15.000000");
            SB_Police.AppendLine("\t\t\t\t30.000000");
            SB_Police.AppendLine("\t\t\t\t70.000000");
            SB_Police.AppendLine("\t\t\t\t140.000000");
            SB_Police.AppendLine("\t\t\t\t500.000000");
            SB_Police.AppendLine("\t\t\t\t500.000000");
            SB_Police.AppendLine("\t\t\t</lodDistances>");
            SB_Police.AppendLine("\t\t\t<swankness>SWANKNESS_2</swankness>");
            SB_Police.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // FLAG_LAW_ENFORCEMENT makes the car a police vehicle for wanted level responses;
            // FLAG_EXTRAS_STRONG keeps its extras (light bar, push bar) from breaking off easily.
            SB_Police.AppendLine("\t\t\t<flags>FLAG_EMERGENCY_SERVICE FLAG_LAW_ENFORCEMENT FLAG_DONT_SPAWN_IN_CARGEN FLAG_EXTRAS_STRONG FLAG_HAS_LIVERY</flags>");
            SB_Police.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            SB_Police.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            SB_Police.AppendLine("\t\t\t<dashboardType>VDT_DUKES</dashboardType>");
            SB_Police.AppendLine("\t\t\t<vehicleClass>VC_EMERGENCY</vehicleClass>");
            // Muscle wheels, the steel look of a fleet cruiser.
            SB_Police.AppendLine("\t\t\t<wheelType>VWT_MUSCLE</wheelType>");
            SB_Police.AppendLine("\t\t\t<trailers />");
            SB_Police.AppendLine("\t\t\t<additionalTrailers />");
            SB_Police.AppendLine("\t\t\t<drivers />");
            SB_Police.AppendLine("\t\t\t<extraIncludes />");
            SB_Police.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Police.AppendLine("\t\t\t<driveableDoors />");
            SB_Police.AppendLine("\t\t\t<requiredExtras />");
            SB_Police.AppendLine("\t\t\t<rewards />");
            SB_Police.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Police.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Police.AppendLine("\t\t</Item>");
            SB_Police.AppendLine("\t</InitDatas>");
            SB_Police.AppendLine("\t<txdRelationships />");
            SB_Police.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Police.ToString();
        }
    }
}
