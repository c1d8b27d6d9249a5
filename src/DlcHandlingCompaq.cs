namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the handling meta text for a compact car. It has the same element layout as the
    /// sedan and sport car presets, tuned for a light, front-wheel-drive small car.
    /// </summary>
    public static class DlcHandlingCompaq
    {
        /// <summary>
        /// DlcName is placed in handlingName unescaped, and it is the only part of the output that
        /// varies. The caller must supply a name that is valid as XML text.
        /// </summary>
        public static string GenerateHandlingCompaq(string DlcName)
        {
            //Creating Handling_Compaq.meta as Xml-Text
            System.Text.StringBuilder SB_Compaq = new System.Text.StringBuilder();
            SB_Compaq.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Compaq.AppendLine("<CHandlingDataMgr>");
            SB_Compaq.AppendLine("\t<HandlingData>");
            SB_Compaq.AppendLine("\t\t<Item type=\"CHandlingData\">");
            SB_Compaq.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            // At 1100 the compact is the lightest of the car presets (sedan 1650, sport car 1400).
            SB_Compaq.AppendLine("\t\t\t<fMass value=\"1100.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fInitialDragCoeff value=\"7.500000\" />");
            SB_Compaq.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.300000\" z=\"1.500000\" />");
            // A front drive bias of one puts all the drive on the front wheels, as on most small
            // cars. The sedan uses zero, which is rear drive.
            SB_Compaq.AppendLine("\t\t\t<fDriveBiasFront value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<nInitialDriveGears value=\"5\" />");
            // The drive force of 0.22 is below the sedan's 0.27, for a small engine.
            SB_Compaq.AppendLine("\t\t\t<fInitialDriveForce value=\"0.220000\" />");
            SB_Compaq.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"2.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"2.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"135.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fBrakeForce value=\"0.700000\" />");
            // The front brake bias stays at or above 0.5, like every car preset except the sedan.
            SB_Compaq.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.650000\" />");
            SB_Compaq.AppendLine("\t\t\t<fHandBrakeForce value=\"0.600000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSteeringLock value=\"40.000000\" />");
            // The maximum traction value stays above the minimum (2.2 against 1.95), the same
            // ordering the other car presets keep.
            SB_Compaq.AppendLine("\t\t\t<fTractionCurveMax value=\"2.200000\" />");
            SB_Compaq.AppendLine("\t\t\t<fTractionCurveMin value=\"1.950000\" />");
            SB_Compaq.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            SB_Compaq.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Compaq.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fTractionBiasFront value=\"0.500000\" />");
            SB_Compaq.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSuspensionForce value=\"2.200000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.300000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.100000\" />");
            // The suspension travel runs from -0.12 to 0.1, a total span of 0.22, well above the
            // supercar's narrow 0.115.
            SB_Compaq.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.120000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            // A front suspension bias above 0.5 carries the weight of the engine over the front
            // axle.
            SB_Compaq.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.520000\" />");
            // The anti-roll bar force of 0.6 sits between the sport car's 0.3 and the sedan's 1.1.
            SB_Compaq.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.600000\" />");
            SB_Compaq.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.600000\" />");
            SB_Compaq.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.300000\" />");
            SB_Compaq.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.300000\" />");
            SB_Compaq.AppendLine("\t\t\t<fCollisionDamageMult value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.900000\" />");
            SB_Compaq.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            SB_Compaq.AppendLine("\t\t\t<fPetrolTankVolume value=\"45.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fOilVolume value=\"4.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Compaq.AppendLine("\t\t\t<nMonetaryValue value=\"15000\" />");
            SB_Compaq.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Compaq.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Compaq.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Compaq.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            SB_Compaq.AppendLine("\t\t\t<SubHandlingData>");
            // The sub-item carries the same back-end pop-up values as the sedan and sport car
            // presets. The two NULL items that follow complete the list of three.
            SB_Compaq.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Compaq.AppendLine("\t\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Compaq.AppendLine("\t\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Compaq.AppendLine("\t\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            SB_Compaq.AppendLine("\t\t\t\t</Item>");
            SB_Compaq.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Compaq.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Compaq.AppendLine("\t\t\t</SubHandlingData>");
            SB_Compaq.AppendLine("\t\t</Item>");
            SB_Compaq.AppendLine("\t</HandlingData>");
            SB_Compaq.AppendLine("</CHandlingDataMgr>");
            return SB_Compaq.ToString();
        }
    }
}
