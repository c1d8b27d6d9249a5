namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the vehicles.meta text for a supercar. It uses the low seat layout, the follow
    /// camera of a low mid-engined car and the high-end wheel type.
    /// </summary>
    public static class DlcVehicleSupercar
    {
        /// <summary>
        /// DlcName is placed in modelName, txdName, handlingId, gameName and the cover offsets
        /// name unescaped, and it is the only part of the output that varies.
        /// </summary>
        public static string GenerateDlcVehicleSupercar(string DlcName)
        {
            //Creating vehicles.meta as Xml-Text
            System.Text.StringBuilder SB_Supercar = new System.Text.StringBuilder();
            SB_Supercar.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Supercar.AppendLine("<CVehicleModelInfo__InitDataList>");
            SB_Supercar.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            SB_Supercar.AppendLine("\t<residentAnims />");
            SB_Supercar.AppendLine("\t<InitDatas>");
            SB_Supercar.AppendLine("\t\t<Item>");
            // modelName, txdName, handlingId and gameName are all DlcName. handlingId must match the
            // handlingName the handling preset writes, or the vehicle gets no handling.
            SB_Supercar.AppendLine("\t\t\t<modelName>" + (DlcName) + "</modelName>");
            SB_Supercar.AppendLine("\t\t\t<txdName>" + (DlcName) + "</txdName>");
            SB_Supercar.AppendLine("\t\t\t<handlingId>" + (DlcName) + "</handlingId>");
            SB_Supercar.AppendLine("\t\t\t<gameName>" + (DlcName) + "</gameName>");
            SB_Supercar.AppendLine("\t\t\t<vehicleMakeName>GROTTI</vehicleMakeName>");
            SB_Supercar.AppendLine("\t\t\t<expressionDictName>null</expressionDictName>");
            SB_Supercar.AppendLine("\t\t\t<expressionName>null</expressionName>");
            SB_Supercar.AppendLine("\t\t\t<animConvRoofDictName>null</animConvRoofDictName>");
            SB_Supercar.AppendLine("\t\t\t<animConvRoofName>null</animConvRoofName>");
            SB_Supercar.AppendLine("\t\t\t<animConvRoofWindowsAffected />");
            SB_Supercar.AppendLine("\t\t\t<ptfxAssetName>null</ptfxAssetName>");
            // The engine sound is borrowed from a stock mid-engined supercar.
            SB_Supercar.AppendLine("\t\t\t<audioNameHash>INFERNUS</audioNameHash>");
            // The low layout seats the driver deep in the car, as in the sports car preset.
            SB_Supercar.AppendLine("\t\t\t<layout>LAYOUT_LOW</layout>");
            // The cover offsets name is the entry that vehiclelayouts.meta defines for this DlcName.
            SB_Supercar.AppendLine("\t\t\t<coverBoundOffsets>" + (DlcName) + "_COVER_OFFSET_INFO</coverBoundOffsets>");
            SB_Supercar.AppendLine("\t\t\t<explosionInfo>EXPLOSION_INFO_DEFAULT</explosionInfo>");
            SB_Supercar.AppendLine("\t\t\t<scenarioLayout />");
            // The camera follows lower and closer than the default one, which suits a low car.
            SB_Supercar.AppendLine("\t\t\t<cameraName>FOLLOW_CHEETAH_CAMERA</cameraName>");
            SB_Supercar.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            SB_Supercar.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_LOW</bonnetCameraName>");
            SB_Supercar.AppendLine("\t\t\t<povCameraName>REDUCED_NEAR_CLIP_POV_CAMERA</povCameraName>");
            SB_Supercar.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            SB_Supercar.AppendLine("\t\t\t\t15.000000");
            SB_Supercar.AppendLine("\t\t\t\t30.000000");
            SB_Supercar.AppendLine("\t\t\t\t70.000000");
            SB_Supercar.AppendLine("\t\t\t\t140.000000");
            SB_Supercar.AppendLine("\t\t\t\t500.000000");
            SB_Supercar.AppendLine("\t\t\t\t500.000000");
            SB_Supercar.AppendLine("\t\t\t</lodDistances>");
            // The highest swankness, so the car only appears in the richest districts.
            SB_Supercar.AppendLine("\t\t\t<swankness>SWANKNESS_5</swankness>");
            SB_Supercar.AppendLine("\t\t\t<maxNum value=\"999\" />");
            // FLAG_NO_BOOT because the engine sits where a boot would be; the headlight flag suits
            // pop-up or deep-set lamps.
            SB_Supercar.AppendLine("\t\t\t<flags>FLAG_SPORTS FLAG_RICH_CAR FLAG_NO_BOOT FLAG_RECESSED_HEADLIGHT_CORONAS FLAG_AVOID_TURNS</flags>");
            SB_Supercar.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            // Only a rear plate, as is usual for low supercars.
            SB_Supercar.AppendLine("\t\t\t<plateType>VPT_BACK_PLATES</plateType>");
            SB_Supercar.AppendLine("\t\t\t<dashboardType>VDT_INFERNUS</dashboardType>");
            SB_Supercar.AppendLine("\t\t\t<vehicleClass>VC_SUPER</vehicleClass>");
            SB_Supercar.AppendLine("\t\t\t<wheelType>VWT_HIEND</wheelType>");
            SB_Supercar.AppendLine("\t\t\t<trailers />");
            SB_Supercar.AppendLine("\t\t\t<additionalTrailers />");
            SB_Supercar.AppendLine("\t\t\t<drivers />");
            SB_Supercar.AppendLine("\t\t\t<extraIncludes />");
            SB_Supercar.AppendLine("\t\t\t<doorsWithCollisionWhenClosed />");
            SB_Supercar.AppendLine("\t\t\t<driveableDoors />");
            SB_Supercar.AppendLine("\t\t\t<requiredExtras />");
            SB_Supercar.AppendLine("\t\t\t<rewards />");
            SB_Supercar.AppendLine("\t\t\t<bumpersNeedToCollideWithMap value=\"false\" />");
            SB_Supercar.AppendLine("\t\t\t<needsRopeTexture value=\"false\" />");
            SB_Supercar.AppendLine("\t\t</Item>");
            SB_Supercar.AppendLine("\t</InitDatas>");
            SB_Supercar.AppendLine("\t<txdRelationships />");
            SB_Supercar.AppendLine("</CVehicleModelInfo__InitDataList>");
            return SB_Supercar.ToString();
        }
    }
}
