namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a police helicopter. It is the light helicopter airframe
    /// with its own police layout and the emergency service and law enforcement flags.
    /// </summary>
    public static class DlcVehicleMaverickPolice
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleMaverickPolice(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_MaverickPolice = new System.Text.StringBuilder();
            SB_MaverickPolice.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_MaverickPolice.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_MaverickPolice.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_MaverickPolice.AppendLine("\t<residentAnims />");
            SB_MaverickPolice.AppendLine("\t<InitDatas>");
            SB_MaverickPolice.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_MaverickPolice.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_MaverickPolice.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_MaverickPolice.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_MaverickPolice.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_MaverickPolice.AppendLine("\t\t\t<vehicleMakeName>BUCKINGHAM</vehicleMakeName>");
            SB_MaverickPolice.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_MaverickPolice.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_MaverickPolice.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_MaverickPolice.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_MaverickPolice.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_MaverickPolice.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The rotor sound is borrowed from the stock police helicopter.
            SB_MaverickPolice.AppendLine("\t\t\t<audioNameHash>POLMAV</audioNameHash>");
            // The police heli layout, with rear seats for officers who rappel down.
            SB_MaverickPolice.AppendLine("\t\t\t<layout>LAYOUT_HELI_POLMAV</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_MaverickPolice.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_MaverickPolice.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_MaverickPolice.AppendLine("\t\t\t<scenarioLayout />");
            // A heli follow camera, not the car one; the POV camera lets the pilot look around the cockpit.
            SB_MaverickPolice.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_HELI_CAMERA</cameraName>");
            SB_MaverickPolice.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_MaverickPolice.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_MaverickPolice.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Same draw distances as the light helicopter, since it is the same airframe.
            SB_MaverickPolice.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_MaverickPolice.AppendLine("\t\t\t\t100.000000");
            SB_MaverickPolice.AppendLine("\t\t\t\t200.000000");
            SB_MaverickPolice.AppendLine("\t\t\t\t400.000000");
            SB_MaverickPolice.AppendLine("\t\t\t\t800.000000");
            SB_MaverickPolice.AppendLine("\t\t\t\t1500.000000");
            SB_MaverickPolice.AppendLine("\t\t\t\t1500.000000");
            SB_MaverickPolice.AppendLine("\t\t\t</lodDistances>");
            SB_MaverickPolice.AppendLine("\t\t\t<swankness>SWANKNESS_2</swankness>");
            SB_MaverickPolice.AppendLine("\t\t\t<maxNum value=\"2\" />");
            // FLAG_LAW_ENFORCEMENT makes the heli a police vehicle for wanted level responses;
            // FLAG_HAS_LIVERY lets the police paint scheme be picked as a livery.
            SB_MaverickPolice.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_EMERGENCY_SERVICE FLAG_LAW_ENFORCEMENT FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY FLAG_HAS_LIVERY</flags>");
            SB_MaverickPolice.AppendLine("\t\t\t<type>VEHICLE_TYPE_HELI</type>");
            // Aircraft carry no number plates.
            SB_MaverickPolice.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_MaverickPolice.AppendLine("\t\t\t<dashboardType>VDT_MAVERICK</dashboardType>");
            SB_MaverickPolice.AppendLine("\t\t\t<vehicleClass>VC_HELICOPTER</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_MaverickPolice.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_MaverickPolice.AppendLine("\t\t\t<trailers />");
            SB_MaverickPolice.AppendLine("\t\t\t<additionalTrailers />");
            SB_MaverickPolice.AppendLine("\t\t\t<drivers />");
            SB_MaverickPolice.AppendLine("\t\t\t<extraIncludes />");
            SB_MaverickPolice.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_MaverickPolice.AppendLine("\t\t\t<driveableDoors />");
            SB_MaverickPolice.AppendLine("\t\t\t<requiredExtras />");
            SB_MaverickPolice.AppendLine("\t\t\t<rewards />");
            SB_MaverickPolice.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_MaverickPolice.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_MaverickPolice.AppendLine("\t\t</Item>");
            SB_MaverickPolice.AppendLine("\t</InitDatas>");
            SB_MaverickPolice.AppendLine("\t<txdRelationships />");
            SB_MaverickPolice.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_MaverickPolice.ToString();
        }
    }
}
