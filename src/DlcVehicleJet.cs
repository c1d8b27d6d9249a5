namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a large passenger jet airliner. It is the biggest
    /// template, so it gets the longest draw distances and the big-vehicle flags.
    /// </summary>
    public static class DlcVehicleJet
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleJet(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Jet = new System.Text.StringBuilder();
            SB_Jet.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Jet.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Jet.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Jet.AppendLine("\t<residentAnims />");
            SB_Jet.AppendLine("\t<InitDatas>");
            SB_Jet.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Jet.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Jet.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Jet.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Jet.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Jet.AppendLine("\t\t\t<vehicleMakeName>BUCKINGHAM</vehicleMakeName>");
            SB_Jet.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Jet.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Jet.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Jet.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Jet.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Jet.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from the stock passenger jet.
            SB_Jet.AppendLine("\t\t\t<audioNameHash>JET</audioNameHash>");
            // The airliner layout seats the pilot in the nose; the cabin is not enterable.
            SB_Jet.AppendLine("\t\t\t<layout>LAYOUT_PLANE_JET</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Jet.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Jet.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Jet.AppendLine("\t\t\t<scenarioLayout />");
            // The follow camera sits far back to fit the long fuselage, and the bonnet camera is high
            // because the cockpit is well above the ground.
            SB_Jet.AppendLine("\t\t\t<cameraName>FOLLOW_JET_CAMERA</cameraName>");
            SB_Jet.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Jet.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_HIGH</bonnetCameraName>");
            SB_Jet.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Very long draw distances, since an airliner is visible across the whole map.
            SB_Jet.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Jet.AppendLine("\t\t\t\t500.000000");
            SB_Jet.AppendLine("\t\t\t\t1000.000000");
            SB_Jet.AppendLine("\t\t\t\t2000.000000");
            SB_Jet.AppendLine("\t\t\t\t3000.000000");
            SB_Jet.AppendLine("\t\t\t\t5000.000000");
            SB_Jet.AppendLine("\t\t\t\t5000.000000");
            SB_Jet.AppendLine("\t\t\t</lodDistances>");
            SB_Jet.AppendLine("\t\t\t<swankness>SWANKNESS_3</swankness>");
            SB_Jet.AppendLine("\t\t\t<maxNum value=\"1\" />");
            // FLAG_BIG and FLAG_AVOID_TURNS tell the AI it is large and slow to turn; the spawn flags
            // keep it out of car generators and ambient traffic.
            SB_Jet.AppendLine("\t\t\t<flags>FLAG_BIG FLAG_NO_BOOT FLAG_AVOID_TURNS FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY</flags>");
            SB_Jet.AppendLine("\t\t\t<type>VEHICLE_TYPE_PLANE</type>");
            // Aircraft carry no number plates.
            SB_Jet.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Jet.AppendLine("\t\t\t<dashboardType>VDT_JET</dashboardType>");
            SB_Jet.AppendLine("\t\t\t<vehicleClass>VC_PLANE</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Jet.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Jet.AppendLine("\t\t\t<trailers />");
            SB_Jet.AppendLine("\t\t\t<additionalTrailers />");
            SB_Jet.AppendLine("\t\t\t<drivers />");
            SB_Jet.AppendLine("\t\t\t<extraIncludes />");
            SB_Jet.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Jet.AppendLine("\t\t\t<driveableDoors />");
            SB_Jet.AppendLine("\t\t\t<requiredExtras />");
            SB_Jet.AppendLine("\t\t\t<rewards />");
            SB_Jet.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Jet.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Jet.AppendLine("\t\t</Item>");
            SB_Jet.AppendLine("\t</InitDatas>");
            SB_Jet.AppendLine("\t<txdRelationships />");
            SB_Jet.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Jet.ToString();
        }
    }
}
