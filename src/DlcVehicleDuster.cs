namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a crop-duster biplane. It is a small, slow, single-seat
    /// plane, so it gets short draw distances and a cheap, working-plane flag set.
    /// </summary>
    public static class DlcVehicleDuster
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleDuster(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Duster = new System.Text.StringBuilder();
            SB_Duster.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Duster.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Duster.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Duster.AppendLine("\t<residentAnims />");
            SB_Duster.AppendLine("\t<InitDatas>");
            SB_Duster.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Duster.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Duster.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Duster.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Duster.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Duster.AppendLine("\t\t\t<vehicleMakeName>WESTERN</vehicleMakeName>");
            SB_Duster.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Duster.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Duster.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Duster.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Duster.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Duster.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from the stock crop-duster.
            SB_Duster.AppendLine("\t\t\t<audioNameHash>DUSTER</audioNameHash>");
            // An open single-seat cockpit, so the biplane has its own plane layout.
            SB_Duster.AppendLine("\t\t\t<layout>LAYOUT_PLANE_DUSTER</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Duster.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Duster.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Duster.AppendLine("\t\t\t<scenarioLayout />");
            // A plane follow camera, not the car one; the POV camera lets the pilot look around the cockpit.
            SB_Duster.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_PLANE_CAMERA</cameraName>");
            SB_Duster.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Duster.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_Duster.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Longer draw distances than a car, since a plane is mostly seen from far away.
            SB_Duster.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Duster.AppendLine("\t\t\t\t150.000000");
            SB_Duster.AppendLine("\t\t\t\t300.000000");
            SB_Duster.AppendLine("\t\t\t\t500.000000");
            SB_Duster.AppendLine("\t\t\t\t1000.000000");
            SB_Duster.AppendLine("\t\t\t\t1500.000000");
            SB_Duster.AppendLine("\t\t\t\t1500.000000");
            SB_Duster.AppendLine("\t\t\t</lodDistances>");
            SB_Duster.AppendLine("\t\t\t<swankness>SWANKNESS_1</swankness>");
            SB_Duster.AppendLine("\t\t\t<maxNum value=\"3\" />");
            // FLAG_POOR_CAR marks an old working plane; the spawn flags keep it out of car generators and
            // ambient traffic, and FLAG_NO_RESPRAY keeps it out of the respray shop.
            SB_Duster.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_POOR_CAR FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY</flags>");
            SB_Duster.AppendLine("\t\t\t<type>VEHICLE_TYPE_PLANE</type>");
            // Aircraft carry no number plates.
            SB_Duster.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Duster.AppendLine("\t\t\t<dashboardType>VDT_DUSTER</dashboardType>");
            SB_Duster.AppendLine("\t\t\t<vehicleClass>VC_PLANE</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Duster.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Duster.AppendLine("\t\t\t<trailers />");
            SB_Duster.AppendLine("\t\t\t<additionalTrailers />");
            SB_Duster.AppendLine("\t\t\t<drivers />");
            SB_Duster.AppendLine("\t\t\t<extraIncludes />");
            SB_Duster.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Duster.AppendLine("\t\t\t<driveableDoors />");
            SB_Duster.AppendLine("\t\t\t<requiredExtras />");
            SB_Duster.AppendLine("\t\t\t<rewards />");
            SB_Duster.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Duster.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Duster.AppendLine("\t\t</Item>");
            SB_Duster.AppendLine("\t</InitDatas>");
            SB_Duster.AppendLine("\t<txdRelationships />");
            SB_Duster.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Duster.ToString();
        }
    }
}
