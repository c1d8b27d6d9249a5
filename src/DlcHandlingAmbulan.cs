namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the handling meta text for an ambulance van. It uses the sedan preset's element
    /// layout, with the heavier, softer and taller values of a loaded van.
    /// </summary>
    public static class DlcHandlingAmbulan
    {
        /// <summary>
        /// DlcName is placed in handlingName unescaped, and it is the only part of the output that
        /// varies. The caller must supply a name that is valid as XML text.
        /// </summary>
        public static string GenerateDlcHandlingAmbulan(string DlcName)
        {
            //Creating Handling_Ambulan.meta as Xml-Text
            System.Text.StringBuilder SB_Ambulan = new System.Text.StringBuilder();
            SB_Ambulan.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Ambulan.AppendLine("<CHandlingDataMgr>");
            SB_Ambulan.AppendLine("\t<HandlingData>");
            SB_Ambulan.AppendLine("\t\t<Item type=\"CHandlingData\">");
            SB_Ambulan.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            // A mass of 2900 is well above the sedan's 1650: a van body with a fitted-out rear.
            SB_Ambulan.AppendLine("\t\t\t<fMass value=\"2900.000000\" />");
            // The boxy body gives a higher drag than the sedan's 8.5.
            SB_Ambulan.AppendLine("\t\t\t<fInitialDragCoeff value=\"10.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.600000\" z=\"1.800000\" />");
            // A front drive bias of zero puts all the drive on the rear.
            SB_Ambulan.AppendLine("\t\t\t<fDriveBiasFront value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<nInitialDriveGears value=\"5\" />");
            SB_Ambulan.AppendLine("\t\t\t<fInitialDriveForce value=\"0.240000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"1.500000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"1.500000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fBrakeForce value=\"0.550000\" />");
            // The front brake bias stays at or above 0.5, unlike the sedan's 0.425.
            SB_Ambulan.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.600000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fHandBrakeForce value=\"0.500000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSteeringLock value=\"35.000000\" />");
            // Less grip than the sedan, but the maximum still stays above the minimum (1.9
            // against 1.7).
            SB_Ambulan.AppendLine("\t\t\t<fTractionCurveMax value=\"1.900000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fTractionCurveMin value=\"1.700000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fTractionCurveLateral value=\"20.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"0.800000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fTractionBiasFront value=\"0.480000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionForce value=\"1.900000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.400000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.120000\" />");
            // The suspension travel runs from -0.16 to 0.12, a span of 0.28, longer than the
            // sedan's 0.21.
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.160000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            // The anti-roll bar force of 0.8 stays below the sedan's 1.1.
            SB_Ambulan.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.800000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.500000\" />");
            // Both roll centre heights are 0.45, above the sedan's 0.36, for the taller body.
            SB_Ambulan.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.450000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.450000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fCollisionDamageMult value=\"1.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fEngineDamageMult value=\"1.200000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fPetrolTankVolume value=\"80.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fOilVolume value=\"7.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Ambulan.AppendLine("\t\t\t<nMonetaryValue value=\"30000\" />");
            SB_Ambulan.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Ambulan.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Ambulan.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Ambulan.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            SB_Ambulan.AppendLine("\t\t\t<SubHandlingData>");
            // The sub-item carries the same back-end pop-up values as the sedan preset.
            SB_Ambulan.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Ambulan.AppendLine("\t\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Ambulan.AppendLine("\t\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Ambulan.AppendLine("\t\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            SB_Ambulan.AppendLine("\t\t\t\t</Item>");
            SB_Ambulan.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Ambulan.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Ambulan.AppendLine("\t\t\t</SubHandlingData>");
            SB_Ambulan.AppendLine("\t\t</Item>");
            SB_Ambulan.AppendLine("\t</HandlingData>");
            SB_Ambulan.AppendLine("</CHandlingDataMgr>");
            return SB_Ambulan.ToString();
        }
    }
}
