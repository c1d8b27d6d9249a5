/*
 * Builds the full text of a handling metadata XML document for a flying vehicle. The caller's name
 * becomes the handling name and every other value is fixed. GenerateHandlingCargobob appends one
 * line per element to a fresh StringBuilder in document order and returns the joined text; it
 * writes nothing to disk itself. No state is kept between calls, so the same DlcName always yields
 * the same text.
 */
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingCargobob
    {
        /// <summary>
        /// DlcName is the only variable part and is concatenated into handlingName without XML
        /// escaping. The name heli gives &lt;handlingName&gt;heli&lt;/handlingName&gt;, while a
        /// name containing &lt; or &amp; is copied into the markup as-is. A null name concatenates
        /// as an empty string, giving an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingCargobob(string DlcName)
        {
            //Creating Handling_Cargobob.meta as Xml-Text
            System.Text.StringBuilder SB_Cargobob = new System.Text.StringBuilder();
            // The declaration names UTF-8, but the method returns a .NET string, so matching bytes
            // depend on the encoding used when the text is saved. AppendLine ends each line with
            // Environment.NewLine, so line endings follow the platform running the tool.
            SB_Cargobob.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Cargobob.AppendLine("<CHandlingDataMgr>");
            SB_Cargobob.AppendLine("\t<HandlingData>");
            // The root, HandlingData and this CHandlingData Item are opened here and closed in
            // reverse order at the end. An edit that adds or drops an opening line needs its
            // matching closing line, or the result is no longer well-formed XML. Leading tabs
            // affect only layout, not the element tree.
            SB_Cargobob.AppendLine("<Item type=\"CHandlingData\">");
            SB_Cargobob.AppendLine("\t<handlingName>" + (DlcName) + "</handlingName>");
            // Every numeric value is a string literal rather than a formatted number, so the
            // output never depends on the current culture's decimal separator. Changing a value
            // means editing the literal text itself.
            SB_Cargobob.AppendLine("\t<fMass value=\"15000.000000\" />");
            SB_Cargobob.AppendLine("\t<fInitialDragCoeff value=\"10.000000\" />");
            SB_Cargobob.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
            SB_Cargobob.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            // Elements appear exactly in the order of the AppendLine calls; moving a call moves
            // its element in the document.
            SB_Cargobob.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            SB_Cargobob.AppendLine("\t<fInitialDriveForce value=\"0.300000\" />");
            SB_Cargobob.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            SB_Cargobob.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            SB_Cargobob.AppendLine("\t<fInitialDriveMaxFlatVel value=\"160.000000\" />");
            SB_Cargobob.AppendLine("\t<fBrakeForce value=\"0.400000\" />");
            SB_Cargobob.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            SB_Cargobob.AppendLine("\t<fHandBrakeForce value=\"0.700000\" />");
            SB_Cargobob.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            SB_Cargobob.AppendLine("\t<fTractionCurveMax value=\"1.300000\" />");
            SB_Cargobob.AppendLine("\t<fTractionCurveMin value=\"1.200000\" />");
            SB_Cargobob.AppendLine("\t<fTractionCurveLateral value=\"12.000000\" />");
            SB_Cargobob.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            SB_Cargobob.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            SB_Cargobob.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionCompDamp value=\"1.800000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionReboundDamp value=\"2.800000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionUpperLimit value=\"0.400000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fSuspensionBiasFront value=\"0.550000\" />");
            SB_Cargobob.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
            SB_Cargobob.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
            SB_Cargobob.AppendLine("\t<fDeformationDamageMult value=\"3.000000\" />");
            SB_Cargobob.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            SB_Cargobob.AppendLine("\t<fPetrolTankVolume value=\"100.000000\" />");
            SB_Cargobob.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            SB_Cargobob.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t<nMonetaryValue value=\"52000\" />");
            // These three flag elements hold their values as element text instead of a value
            // attribute; nothing here computes or checks them.
            SB_Cargobob.AppendLine("\t<strModelFlags>2022000</strModelFlags>");
            SB_Cargobob.AppendLine("\t<strHandlingFlags>401000</strHandlingFlags>");
            SB_Cargobob.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            SB_Cargobob.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData gets three Item entries: one typed CFlyingHandlingData block
            // followed by two placeholder items of type NULL.
            SB_Cargobob.AppendLine("\t<SubHandlingData>");
            SB_Cargobob.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            SB_Cargobob.AppendLine("\t\t\t<fThrust value=\"0.510000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fThrustFallOff value=\"0.045000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fThrustVectoring value=\"0.200000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fYawMult value=\"-1.250000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fYawStabilise value=\"0.001000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fSideSlipMult value=\"0.004000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fRollMult value=\"1.300000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fRollStabilise value=\"0.012000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fPitchMult value=\"1.300000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fPitchStabilise value=\"0.002000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fFormLiftMult value=\"0.600000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fAttackLiftMult value=\"2.500000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fAttackDiveMult value=\"2.500000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDownDragV value=\"0.100000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDownLiftMult value=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fWindMult value=\"0.000250\" />");
            SB_Cargobob.AppendLine("\t\t\t<fMoveRes value=\"0.050000\" />");
            SB_Cargobob.AppendLine("\t\t\t<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            SB_Cargobob.AppendLine("\t\t\t<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDoorRearOpen value=\"90.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDoorRearOpen2 value=\"90.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fGearDoorRearMOpen value=\"90.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fTurublenceMagnitudeMax value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fTurublenceForceMulti value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fBodyDamageControlEffectMult value=\"0.500000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fInputSensitivityForDifficulty value=\"0.180000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            SB_Cargobob.AppendLine("\t\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // Despite its single leading tab, this element still belongs to the
            // CFlyingHandlingData item, because that block only ends at its closing Item tag two
            // lines below.
            SB_Cargobob.AppendLine("\t<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            // Apart from the type attribute on the opening Item, this is the only place the
            // sub-item's kind is written.
            SB_Cargobob.AppendLine("\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            SB_Cargobob.AppendLine("\t\t</Item>");
            SB_Cargobob.AppendLine("\t\t<Item type=\"NULL\" />");
            SB_Cargobob.AppendLine("\t\t<Item type=\"NULL\" />");
            SB_Cargobob.AppendLine("\t</SubHandlingData>");
            // Closes the CHandlingData Item opened near the top; the next two lines close
            // HandlingData and the root.
            SB_Cargobob.AppendLine("</Item>");
            SB_Cargobob.AppendLine("\t</HandlingData>");
            SB_Cargobob.AppendLine("</CHandlingDataMgr>");
            // The returned text ends with a newline, since the last element was added with
            // AppendLine.
            return SB_Cargobob.ToString();
        }
    }
}
