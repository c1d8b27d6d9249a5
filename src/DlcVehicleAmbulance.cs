namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for an ambulance van. It uses the van seat layout, so the
    /// rear doors open, and the emergency service flags.
    /// </summary>
    public static class DlcVehicleAmbulance
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcAmbulance(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Ambulance = new System.Text.StringBuilder();
            SB_Ambulance.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Ambulance.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Ambulance.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Ambulance.AppendLine("\t<residentAnims />");
            SB_Ambulance.AppendLine("\t<InitDatas>");
            SB_Ambulance.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Ambulance.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Ambulance.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Ambulance.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Ambulance.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Ambulance.AppendLine("\t\t\t<vehicleMakeName>BRUTE</vehicleMakeName>");
            SB_Ambulance.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Ambulance.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Ambulance.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Ambulance.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Ambulance.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Ambulance.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The siren and engine sound are borrowed from the stock ambulance.
            SB_Ambulance.AppendLine("\t\t\t<audioNameHash>AMBULANCE</audioNameHash>");
            // The van layout lets passengers use the rear doors of the box.
            SB_Ambulance.AppendLine("\t\t\t<layout>LAYOUT_VAN</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Ambulance.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Ambulance.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Ambulance.AppendLine("\t\t\t<scenarioLayout />");
            // The bonnet camera sits high, as the driver sits above the road in a van.
            SB_Ambulance.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Ambulance.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Ambulance.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_HIGH</bonnetCameraName>");
            SB_Ambulance.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            // The lod distances are a little longer than for the cars, because the van body is taller.
            SB_Ambulance.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Ambulance.AppendLine("\t\t\t\t20.000000");
            SB_Ambulance.AppendLine("\t\t\t\t40.000000");
            SB_Ambulance.AppendLine("\t\t\t\t80.000000");
            SB_Ambulance.AppendLine("\t\t\t\t160.000000");
            SB_Ambulance.AppendLine("\t\t\t\t500.000000");
            SB_Ambulance.AppendLine("\t\t\t\t500.000000");
            SB_Ambulance.AppendLine("\t\t\t</lodDistances>");
            SB_Ambulance.AppendLine("\t\t\t<swankness>SWANKNESS_2</swankness>");
            SB_Ambulance.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // FLAG_EMERGENCY_SERVICE lets the van answer medical calls; FLAG_DONT_SPAWN_IN_CARGEN keeps
            // it out of parked car spots.
            SB_Ambulance.AppendLine("\t\t\t<flags>FLAG_EMERGENCY_SERVICE FLAG_IS_VAN FLAG_IS_BULKY FLAG_DONT_SPAWN_IN_CARGEN FLAG_HAS_LIVERY</flags>");
            SB_Ambulance.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            SB_Ambulance.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            SB_Ambulance.AppendLine("\t\t\t<dashboardType>VDT_SPEEDO</dashboardType>");
            SB_Ambulance.AppendLine("\t\t\t<vehicleClass>VC_EMERGENCY</vehicleClass>");
            SB_Ambulance.AppendLine("\t\t\t<wheelType>VWT_SUV</wheelType>");
            SB_Ambulance.AppendLine("\t\t\t<trailers />");
            SB_Ambulance.AppendLine("\t\t\t<additionalTrailers />");
            SB_Ambulance.AppendLine("\t\t\t<drivers />");
            SB_Ambulance.AppendLine("\t\t\t<extraIncludes />");
            SB_Ambulance.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Ambulance.AppendLine("\t\t\t<driveableDoors />");
            SB_Ambulance.AppendLine("\t\t\t<requiredExtras />");
            SB_Ambulance.AppendLine("\t\t\t<rewards />");
            SB_Ambulance.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Ambulance.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Ambulance.AppendLine("\t\t</Item>");
            SB_Ambulance.AppendLine("\t</InitDatas>");
            SB_Ambulance.AppendLine("\t<txdRelationships />");
            SB_Ambulance.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Ambulance.ToString();
        }
    }
}
