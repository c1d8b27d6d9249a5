namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a heavy twin-rotor cargo helicopter. It is the largest
    /// heli template, so it gets the big-vehicle flag and long draw distances.
    /// </summary>
    public static class DlcVehicleCargobob
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleCargobob(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Cargobob = new System.Text.StringBuilder();
            SB_Cargobob.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Cargobob.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Cargobob.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Cargobob.AppendLine("\t<residentAnims />");
            SB_Cargobob.AppendLine("\t<InitDatas>");
            SB_Cargobob.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Cargobob.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Cargobob.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Cargobob.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Cargobob.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Cargobob.AppendLine("\t\t\t<vehicleMakeName>WESTERN</vehicleMakeName>");
            SB_Cargobob.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Cargobob.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Cargobob.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Cargobob.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Cargobob.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Cargobob.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The rotor sound is borrowed from the stock cargo helicopter.
            SB_Cargobob.AppendLine("\t\t\t<audioNameHash>CARGOBOB</audioNameHash>");
            // The cargo heli layout, with a cockpit up front and a rear cargo bay.
            SB_Cargobob.AppendLine("\t\t\t<layout>LAYOUT_HELI_CARGOBOB</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Cargobob.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Cargobob.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Cargobob.AppendLine("\t\t\t<scenarioLayout />");
            // The follow camera sits further back to fit the long twin-rotor body, and the bonnet
            // camera is high because the cockpit is well above the ground.
            SB_Cargobob.AppendLine("\t\t\t<cameraName>FOLLOW_CARGOBOB_CAMERA</cameraName>");
            SB_Cargobob.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Cargobob.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_HIGH</bonnetCameraName>");
            SB_Cargobob.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Long draw distances, since the big heli is visible from far away.
            SB_Cargobob.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Cargobob.AppendLine("\t\t\t\t200.000000");
            SB_Cargobob.AppendLine("\t\t\t\t400.000000");
            SB_Cargobob.AppendLine("\t\t\t\t800.000000");
            SB_Cargobob.AppendLine("\t\t\t\t1500.000000");
            SB_Cargobob.AppendLine("\t\t\t\t2500.000000");
            SB_Cargobob.AppendLine("\t\t\t\t2500.000000");
            SB_Cargobob.AppendLine("\t\t\t</lodDistances>");
            SB_Cargobob.AppendLine("\t\t\t<swankness>SWANKNESS_1</swankness>");
            SB_Cargobob.AppendLine("\t\t\t<maxNum value=\"1\" />");
            // FLAG_BIG tells the AI it is a large vehicle; the spawn flags keep it out of car
            // generators and ambient traffic.
            SB_Cargobob.AppendLine("\t\t\t<flags>FLAG_BIG FLAG_NO_BOOT FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY FLAG_EXTRAS_STRONG</flags>");
            SB_Cargobob.AppendLine("\t\t\t<type>VEHICLE_TYPE_HELI</type>");
            // Aircraft carry no number plates.
            SB_Cargobob.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Cargobob.AppendLine("\t\t\t<dashboardType>VDT_CARGOBOB</dashboardType>");
            SB_Cargobob.AppendLine("\t\t\t<vehicleClass>VC_HELICOPTER</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Cargobob.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Cargobob.AppendLine("\t\t\t<trailers />");
            SB_Cargobob.AppendLine("\t\t\t<additionalTrailers />");
            SB_Cargobob.AppendLine("\t\t\t<drivers />");
            SB_Cargobob.AppendLine("\t\t\t<extraIncludes />");
            SB_Cargobob.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Cargobob.AppendLine("\t\t\t<driveableDoors />");
            SB_Cargobob.AppendLine("\t\t\t<requiredExtras />");
            SB_Cargobob.AppendLine("\t\t\t<rewards />");
            SB_Cargobob.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Cargobob.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Cargobob.AppendLine("\t\t</Item>");
            SB_Cargobob.AppendLine("\t</InitDatas>");
            SB_Cargobob.AppendLine("\t<txdRelationships />");
            SB_Cargobob.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Cargobob.ToString();
        }
    }
}
