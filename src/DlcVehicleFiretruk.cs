namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a fire truck. It uses the truck seat layout, the
    /// truck dashboard and the longest lod distances of the car presets.
    /// </summary>
    public static class DlcVehicleFiretruk
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcFiretruk(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Firetruk = new System.Text.StringBuilder();
            SB_Firetruk.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Firetruk.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Firetruk.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Firetruk.AppendLine("\t<residentAnims />");
            SB_Firetruk.AppendLine("\t<InitDatas>");
            SB_Firetruk.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Firetruk.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Firetruk.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Firetruk.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Firetruk.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Firetruk.AppendLine("\t\t\t<vehicleMakeName>MTL</vehicleMakeName>");
            SB_Firetruk.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Firetruk.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Firetruk.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Firetruk.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Firetruk.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Firetruk.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The siren and engine sound are borrowed from the stock fire truck.
            SB_Firetruk.AppendLine("\t\t\t<audioNameHash>FIRETRUK</audioNameHash>");
            // The truck layout puts the seats high in the cab.
            SB_Firetruk.AppendLine("\t\t\t<layout>LAYOUT_TRUCK</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Firetruk.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Firetruk.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Firetruk.AppendLine("\t\t\t<scenarioLayout />");
            SB_Firetruk.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_VEHICLE_CAMERA</cameraName>");
            SB_Firetruk.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Firetruk.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_HIGH</bonnetCameraName>");
            SB_Firetruk.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            // The longest lod distances of the car presets, as the truck is seen from far away.
            SB_Firetruk.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Firetruk.AppendLine("\t\t\t\t25.000000");
            SB_Firetruk.AppendLine("\t\t\t\t50.000000");
            SB_Firetruk.AppendLine("\t\t\t\t100.000000");
            SB_Firetruk.AppendLine("\t\t\t\t200.000000");
            SB_Firetruk.AppendLine("\t\t\t\t500.000000");
            SB_Firetruk.AppendLine("\t\t\t\t500.000000");
            SB_Firetruk.AppendLine("\t\t\t</lodDistances>");
            SB_Firetruk.AppendLine("\t\t\t<swankness>SWANKNESS_1</swankness>");
            SB_Firetruk.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // FLAG_BIG and FLAG_IS_BULKY make traffic give the truck more room.
            SB_Firetruk.AppendLine("\t\t\t<flags>FLAG_EMERGENCY_SERVICE FLAG_BIG FLAG_IS_BULKY FLAG_DONT_SPAWN_IN_CARGEN FLAG_AVOID_TURNS</flags>");
            SB_Firetruk.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            // Only a rear plate, as the front of the cab has no room for one.
            SB_Firetruk.AppendLine("\t\t\t<plateType>VPT_BACK_PLATES</plateType>");
            SB_Firetruk.AppendLine("\t\t\t<dashboardType>VDT_TRUCK</dashboardType>");
            SB_Firetruk.AppendLine("\t\t\t<vehicleClass>VC_EMERGENCY</vehicleClass>");
            SB_Firetruk.AppendLine("\t\t\t<wheelType>VWT_SUV</wheelType>");
            SB_Firetruk.AppendLine("\t\t\t<trailers />");
            SB_Firetruk.AppendLine("\t\t\t<additionalTrailers />");
            SB_Firetruk.AppendLine("\t\t\t<drivers />");
            SB_Firetruk.AppendLine("\t\t\t<extraIncludes />");
            SB_Firetruk.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Firetruk.AppendLine("\t\t\t<driveableDoors />");
            SB_Firetruk.AppendLine("\t\t\t<requiredExtras />");
            SB_Firetruk.AppendLine("\t\t\t<rewards />");
            SB_Firetruk.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Firetruk.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Firetruk.AppendLine("\t\t</Item>");
            SB_Firetruk.AppendLine("\t</InitDatas>");
            SB_Firetruk.AppendLine("\t<txdRelationships />");
            SB_Firetruk.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Firetruk.ToString();
        }
    }
}
