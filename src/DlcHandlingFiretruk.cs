namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the handling meta text for a fire truck. It uses the sedan preset's element layout,
    /// filled with the values of a heavy, slow, rear-driven truck.
    /// </summary>
    public static class DlcHandlingFiretruk
    {
        /// <summary>
        /// DlcName is placed in handlingName unescaped, and it is the only part of the output that
        /// varies. The caller must supply a name that is valid as XML text.
        /// </summary>
        public static string GenerateDlcHandlingFiretruk(string DlcName)
        {
            //Creating Handling_Firetruk.meta as Xml-Text
            System.Text.StringBuilder SB_Firetruk = new System.Text.StringBuilder();
            SB_Firetruk.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Firetruk.AppendLine("<CHandlingDataMgr>");
            SB_Firetruk.AppendLine("\t<HandlingData>");
            SB_Firetruk.AppendLine("\t\t<Item type=\"CHandlingData\">");
            SB_Firetruk.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            // A mass of 9000 is more than five times the sedan's 1650: a truck with a water tank
            // and ladder.
            SB_Firetruk.AppendLine("\t\t\t<fMass value=\"9000.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fInitialDragCoeff value=\"12.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.800000\" z=\"2.000000\" />");
            // A front drive bias of zero puts all the drive on the rear axle.
            SB_Firetruk.AppendLine("\t\t\t<fDriveBiasFront value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<nInitialDriveGears value=\"4\" />");
            SB_Firetruk.AppendLine("\t\t\t<fInitialDriveForce value=\"0.200000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            // Slow clutch changes, as on a heavy gearbox.
            SB_Firetruk.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"1.200000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"1.200000\" />");
            // The top speed of 110 is the lowest of the road presets.
            SB_Firetruk.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"110.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fBrakeForce value=\"0.350000\" />");
            // The front brake bias stays at or above 0.5, unlike the sedan's 0.425.
            SB_Firetruk.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.550000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fHandBrakeForce value=\"0.300000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSteeringLock value=\"35.000000\" />");
            // The maximum traction value stays above the minimum (1.75 against 1.6).
            SB_Firetruk.AppendLine("\t\t\t<fTractionCurveMax value=\"1.750000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fTractionCurveMin value=\"1.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fTractionCurveLateral value=\"18.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"0.500000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fTractionBiasFront value=\"0.470000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionForce value=\"1.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.400000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.150000\" />");
            // The suspension travel runs from -0.15 to 0.15, a span of 0.3.
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.150000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            // The anti-roll bar force of 0.6 stays below the sedan's 1.1; the high roll centres
            // below keep the body from leaning too far.
            SB_Firetruk.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.500000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.600000\" />");
            // A heavy steel body takes half the damage of a car.
            SB_Firetruk.AppendLine("\t\t\t<fCollisionDamageMult value=\"0.500000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fWeaponDamageMult value=\"0.500000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.500000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fEngineDamageMult value=\"1.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fPetrolTankVolume value=\"200.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fOilVolume value=\"15.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Firetruk.AppendLine("\t\t\t<nMonetaryValue value=\"80000\" />");
            SB_Firetruk.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Firetruk.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Firetruk.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            // The AI drives this preset as a truck rather than as an average car.
            SB_Firetruk.AppendLine("\t\t\t<AIHandling>TRUCK</AIHandling>");
            SB_Firetruk.AppendLine("\t\t\t<SubHandlingData>");
            // The sub-item carries the same back-end pop-up values as the sedan preset.
            SB_Firetruk.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Firetruk.AppendLine("\t\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Firetruk.AppendLine("\t\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Firetruk.AppendLine("\t\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            SB_Firetruk.AppendLine("\t\t\t\t</Item>");
            SB_Firetruk.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Firetruk.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Firetruk.AppendLine("\t\t\t</SubHandlingData>");
            SB_Firetruk.AppendLine("\t\t</Item>");
            SB_Firetruk.AppendLine("\t</HandlingData>");
            SB_Firetruk.AppendLine("</CHandlingDataMgr>");
            return SB_Firetruk.ToString();
        }
    }
}
