namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a light civilian helicopter. It is a small four-seat
    /// heli, the plain base the police helicopter template is built on.
    /// </summary>
    public static class DlcVehicleMaverick
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleMaverick(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Maverick = new System.Text.StringBuilder();
            SB_Maverick.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Maverick.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Maverick.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Maverick.AppendLine("\t<residentAnims />");
            SB_Maverick.AppendLine("\t<InitDatas>");
            SB_Maverick.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Maverick.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Maverick.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Maverick.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Maverick.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Maverick.AppendLine("\t\t\t<vehicleMakeName>BUCKINGHAM</vehicleMakeName>");
            SB_Maverick.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Maverick.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Maverick.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Maverick.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Maverick.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Maverick.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The rotor and engine sound is borrowed from the stock light helicopter.
            SB_Maverick.AppendLine("\t\t\t<audioNameHash>MAVERICK</audioNameHash>");
            // A heli layout: two seats up front and two in the back.
            SB_Maverick.AppendLine("\t\t\t<layout>LAYOUT_HELI_MAVERICK</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Maverick.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Maverick.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Maverick.AppendLine("\t\t\t<scenarioLayout />");
            // A heli follow camera, not the car one; the POV camera lets the pilot look around the cockpit.
            SB_Maverick.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_HELI_CAMERA</cameraName>");
            SB_Maverick.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Maverick.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_Maverick.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Longer draw distances than a car, since a heli is mostly seen from far away.
            SB_Maverick.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Maverick.AppendLine("\t\t\t\t100.000000");
            SB_Maverick.AppendLine("\t\t\t\t200.000000");
            SB_Maverick.AppendLine("\t\t\t\t400.000000");
            SB_Maverick.AppendLine("\t\t\t\t800.000000");
            SB_Maverick.AppendLine("\t\t\t\t1500.000000");
            SB_Maverick.AppendLine("\t\t\t\t1500.000000");
            SB_Maverick.AppendLine("\t\t\t</lodDistances>");
            SB_Maverick.AppendLine("\t\t\t<swankness>SWANKNESS_3</swankness>");
            SB_Maverick.AppendLine("\t\t\t<maxNum value=\"3\" />");
            // The spawn flags keep the heli out of car generators and ambient traffic.
            SB_Maverick.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_AVERAGE_CAR FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY</flags>");
            SB_Maverick.AppendLine("\t\t\t<type>VEHICLE_TYPE_HELI</type>");
            // Aircraft carry no number plates.
            SB_Maverick.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Maverick.AppendLine("\t\t\t<dashboardType>VDT_MAVERICK</dashboardType>");
            SB_Maverick.AppendLine("\t\t\t<vehicleClass>VC_HELICOPTER</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Maverick.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Maverick.AppendLine("\t\t\t<trailers />");
            SB_Maverick.AppendLine("\t\t\t<additionalTrailers />");
            SB_Maverick.AppendLine("\t\t\t<drivers />");
            SB_Maverick.AppendLine("\t\t\t<extraIncludes />");
            SB_Maverick.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Maverick.AppendLine("\t\t\t<driveableDoors />");
            SB_Maverick.AppendLine("\t\t\t<requiredExtras />");
            SB_Maverick.AppendLine("\t\t\t<rewards />");
            SB_Maverick.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Maverick.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Maverick.AppendLine("\t\t</Item>");
            SB_Maverick.AppendLine("\t</InitDatas>");
            SB_Maverick.AppendLine("\t<txdRelationships />");
            SB_Maverick.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Maverick.ToString();
        }
    }
}
