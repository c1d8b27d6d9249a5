namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the handling meta text for a police cruiser. It uses the sedan preset's element
    /// layout, with a heavier body, a stronger engine, harder brakes and firmer suspension.
    /// </summary>
    public static class DlcHandlingPolice
    {
        /// <summary>
        /// DlcName is placed in handlingName unescaped, and it is the only part of the output that
        /// varies. The caller must supply a name that is valid as XML text.
        /// </summary>
        public static string GenerateHandlingPolice(string DlcName)
        {
            //Creating Handling_Police.meta as Xml-Text
            System.Text.StringBuilder SB_Police = new System.Text.StringBuilder();
            SB_Police.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Police.AppendLine("<CHandlingDataMgr>");
            SB_Police.AppendLine("\t<HandlingData>");
            SB_Police.AppendLine("\t\t<Item type=\"CHandlingData\">");
            SB_Police.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            // A mass of 1800 is 150 over the sedan's 1650, for the police equipment on board.
            SB_Police.AppendLine("\t\t\t<fMass value=\"1800.000000\" />");
            SB_Police.AppendLine("\t\t\t<fInitialDragCoeff value=\"8.000000\" />");
            SB_Police.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Police.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.400000\" z=\"1.600000\" />");
            // A front drive bias of zero puts all the drive on the rear, as on the sedan.
            SB_Police.AppendLine("\t\t\t<fDriveBiasFront value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<nInitialDriveGears value=\"5\" />");
            // The drive force of 0.32 is well above the sedan's 0.27, for a pursuit engine.
            SB_Police.AppendLine("\t\t\t<fInitialDriveForce value=\"0.320000\" />");
            SB_Police.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Police.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"2.200000\" />");
            SB_Police.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"2.200000\" />");
            SB_Police.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"155.000000\" />");
            SB_Police.AppendLine("\t\t\t<fBrakeForce value=\"1.000000\" />");
            // The front brake bias stays at or above 0.5, unlike the sedan's 0.425.
            SB_Police.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.600000\" />");
            SB_Police.AppendLine("\t\t\t<fHandBrakeForce value=\"0.650000\" />");
            SB_Police.AppendLine("\t\t\t<fSteeringLock value=\"40.000000\" />");
            // The maximum traction value stays above the minimum (2.5 against 2.25).
            SB_Police.AppendLine("\t\t\t<fTractionCurveMax value=\"2.500000\" />");
            SB_Police.AppendLine("\t\t\t<fTractionCurveMin value=\"2.250000\" />");
            SB_Police.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            SB_Police.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Police.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
            SB_Police.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<fTractionBiasFront value=\"0.485000\" />");
            SB_Police.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionForce value=\"2.400000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.500000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.300000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.090000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.120000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            // The anti-roll bar force of 0.9 is firm but stays below the sedan's 1.1.
            SB_Police.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.900000\" />");
            SB_Police.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.550000\" />");
            SB_Police.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.330000\" />");
            SB_Police.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.330000\" />");
            // A reinforced body: less deformation and engine damage than the sedan.
            SB_Police.AppendLine("\t\t\t<fCollisionDamageMult value=\"0.900000\" />");
            SB_Police.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Police.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            SB_Police.AppendLine("\t\t\t<fEngineDamageMult value=\"1.300000\" />");
            SB_Police.AppendLine("\t\t\t<fPetrolTankVolume value=\"75.000000\" />");
            SB_Police.AppendLine("\t\t\t<fOilVolume value=\"6.000000\" />");
            SB_Police.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Police.AppendLine("\t\t\t<nMonetaryValue value=\"40000\" />");
            SB_Police.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Police.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Police.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Police.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            SB_Police.AppendLine("\t\t\t<SubHandlingData>");
            // The sub-item carries the same back-end pop-up values as the sedan preset.
            SB_Police.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Police.AppendLine("\t\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Police.AppendLine("\t\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Police.AppendLine("\t\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            SB_Police.AppendLine("\t\t\t\t</Item>");
            SB_Police.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Police.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Police.AppendLine("\t\t\t</SubHandlingData>");
            SB_Police.AppendLine("\t\t</Item>");
            SB_Police.AppendLine("\t</HandlingData>");
            SB_Police.AppendLine("</CHandlingDataMgr>");
            return SB_Police.ToString();
        }
    }
}
