namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a small business jet. It is a rich owner's plane with a
    /// passenger cabin, so it is swankier than the other plane templates.
    /// </summary>
    public static class DlcVehicleShamal
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleShamal(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Shamal = new System.Text.StringBuilder();
            SB_Shamal.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Shamal.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Shamal.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Shamal.AppendLine("\t<residentAnims />");
            SB_Shamal.AppendLine("\t<InitDatas>");
            SB_Shamal.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Shamal.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Shamal.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Shamal.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Shamal.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Shamal.AppendLine("\t\t\t<vehicleMakeName>BUCKINGHAM</vehicleMakeName>");
            SB_Shamal.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Shamal.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Shamal.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Shamal.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Shamal.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Shamal.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from the stock business jet.
            SB_Shamal.AppendLine("\t\t\t<audioNameHash>SHAMAL</audioNameHash>");
            // The business jet layout has a cockpit plus cabin seats for passengers.
            SB_Shamal.AppendLine("\t\t\t<layout>LAYOUT_PLANE_SHAMAL</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Shamal.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Shamal.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Shamal.AppendLine("\t\t\t<scenarioLayout />");
            // A plane follow camera, not the car one; the POV camera lets the pilot look around the cockpit.
            SB_Shamal.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_PLANE_CAMERA</cameraName>");
            SB_Shamal.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Shamal.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            SB_Shamal.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA_LOOKAROUND</povCameraName>");
            // Longer draw distances than a car, since a plane is mostly seen from far away.
            SB_Shamal.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Shamal.AppendLine("\t\t\t\t200.000000");
            SB_Shamal.AppendLine("\t\t\t\t400.000000");
            SB_Shamal.AppendLine("\t\t\t\t800.000000");
            SB_Shamal.AppendLine("\t\t\t\t1500.000000");
            SB_Shamal.AppendLine("\t\t\t\t2000.000000");
            SB_Shamal.AppendLine("\t\t\t\t2000.000000");
            SB_Shamal.AppendLine("\t\t\t</lodDistances>");
            SB_Shamal.AppendLine("\t\t\t<swankness>SWANKNESS_5</swankness>");
            SB_Shamal.AppendLine("\t\t\t<maxNum value=\"2\" />");
            // FLAG_RICH_CAR marks a rich owner's vehicle; the spawn flags keep it out of car generators
            // and ambient traffic.
            SB_Shamal.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_RICH_CAR FLAG_DONT_SPAWN_IN_CARGEN FLAG_DONT_SPAWN_AS_AMBIENT FLAG_NO_RESPRAY</flags>");
            SB_Shamal.AppendLine("\t\t\t<type>VEHICLE_TYPE_PLANE</type>");
            // Aircraft carry no number plates.
            SB_Shamal.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            SB_Shamal.AppendLine("\t\t\t<dashboardType>VDT_SHAMAL</dashboardType>");
            SB_Shamal.AppendLine("\t\t\t<vehicleClass>VC_PLANE</vehicleClass>");
            // Wheels on aircraft cannot be changed at a shop, so the wheel type only needs a valid value.
            SB_Shamal.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            SB_Shamal.AppendLine("\t\t\t<trailers />");
            SB_Shamal.AppendLine("\t\t\t<additionalTrailers />");
            SB_Shamal.AppendLine("\t\t\t<drivers />");
            SB_Shamal.AppendLine("\t\t\t<extraIncludes />");
            SB_Shamal.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Shamal.AppendLine("\t\t\t<driveableDoors />");
            SB_Shamal.AppendLine("\t\t\t<requiredExtras />");
            SB_Shamal.AppendLine("\t\t\t<rewards />");
            SB_Shamal.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Shamal.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Shamal.AppendLine("\t\t</Item>");
            SB_Shamal.AppendLine("\t</InitDatas>");
            SB_Shamal.AppendLine("\t<txdRelationships />");
            SB_Shamal.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Shamal.ToString();
        }
    }
}
