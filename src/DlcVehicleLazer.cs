namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a military fighter jet. It is a single-seat armed jet,
    /// so it has a low canopy camera and never spawns on its own.
    /// </summary>
    public static class DlcVehicleLazer
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleLazer(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Lazer = new System.Text.StringBuilder();
            SB_Lazer.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Lazer.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Lazer.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Lazer.AppendLine("\t<residentAnims />");
            SB_Lazer.AppendLine("\t<InitDatas>");
            SB_Lazer.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Lazer.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Lazer.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Lazer.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Lazer.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Lazer.AppendLine("\t\t\t<vehicleMakeName>JOBUILT</vehicleMakeName>");
            SB_Lazer.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Lazer.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Lazer.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Lazer.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Lazer.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Lazer.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from the stock fighter jet.
            SB_Lazer.AppendLine("\t\t\t<audioNameHash>LAZER</audioNameHash>");
            // A single-seat fighter cockpit under a canopy, so the jet has its own plane layout.
            SB_Lazer.AppendLine("\t\t\t<layout>LAYOUT_PLANE_LAZER</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Lazer.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Lazer.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Lazer.AppendLine("\t\t\t<scenarioLayout />");
            // A plane follow camera, not the car one; the bonnet camera is low because the pilot sits
            // low under the canopy.
            SB_Lazer.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_PLANE_CAMERA</cameraName>");
            SB_Lazer.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Lazer.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_LOW</bonnetCameraName>");
            SB_Lazer.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Longer draw distances than a car, since a jet is mostly seen from far away.
            SB_Lazer.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Lazer.AppendLine("\t\t\t\t150.000000");
            SB_Lazer.AppendLine("\t\t\t\t300.000000");
            SB_Lazer.AppendLine("\t\t\t\t600.000000");
            SB_Lazer.AppendLine("\t\t\t\t1200.000000");
            SB_Lazer.AppendLine("\t\t\t\t2000.000000");
            SB_Lazer.AppendLine("\t\t\t\t2000.000000");
            SB_Lazer.AppendLine("\t\t\t</lodDistances>");
            SB_Lazer.AppendLine("\t\t\t<swankness>SWANKNESS_4</swankness>");
            SB_Lazer.AppendLine("\t\t\t<maxNum value=\"2\" />");
            // The spawn flags keep the jet out of car generators and ambient traffic; FLAG_EXTRAS_STRONG
            // keeps its extras from breaking off easily.
            SB_Lazer.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY FLAG_EXTRAS_STRONG</flags>");
            SB_Lazer.AppendLine("\t\t\t<type>VEHICLE_TYPE_PLANE</type>");
            // Aircraft carry no number plates.
            SB_Lazer.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Lazer.AppendLine("\t\t\t<dashboardType>VDT_LAZER</dashboardType>");
            SB_Lazer.AppendLine("\t\t\t<vehicleClass>VC_PLANE</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Lazer.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Lazer.AppendLine("\t\t\t<trailers />");
            SB_Lazer.AppendLine("\t\t\t<additionalTrailers />");
            SB_Lazer.AppendLine("\t\t\t<drivers />");
            SB_Lazer.AppendLine("\t\t\t<extraIncludes />");
            SB_Lazer.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Lazer.AppendLine("\t\t\t<driveableDoors />");
            SB_Lazer.AppendLine("\t\t\t<requiredExtras />");
            SB_Lazer.AppendLine("\t\t\t<rewards />");
            SB_Lazer.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Lazer.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Lazer.AppendLine("\t\t</Item>");
            SB_Lazer.AppendLine("\t</InitDatas>");
            SB_Lazer.AppendLine("\t<txdRelationships />");
            SB_Lazer.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Lazer.ToString();
        }
    }
}
