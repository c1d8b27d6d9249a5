/*
 * Produces a complete handling XML document, as a string, for one flying vehicle in which only the
 * handling name varies and every other value is a fixed literal. A single static method fills a
 * fresh StringBuilder line by line. It starts with the XML declaration and the CHandlingDataMgr
 * root, writes one CHandlingData item with its flying sub-data, and then closes each element in
 * reverse order before returning the text. Nothing is kept between calls, so two calls with the
 * same name return identical strings.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Static class with no fields; the whole template lives inside GenerateHandlingJet, so
    /// changing the output means editing its string literals.
    /// </summary>
    public static class DlcHandlingJet

    {
        //DLC handling template settings
        public static string GenerateHandlingJet(string DlcName)

        {


            // A new builder is created on every call, so repeated or concurrent calls never share
            // text. Each AppendLine adds Environment.NewLine, so the returned string ends with a
            // line break after the closing root tag.
            StringBuilder sb = new StringBuilder();
            // The declaration has to stay the first appended line, because XML allows nothing, not
            // even whitespace, before it.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // The three elements opened here (CHandlingDataMgr, HandlingData, Item) are closed in
            // reverse order at the end of the method. Adding, removing or moving a line on one
            // side without its partner makes the output malformed XML.
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            sb.AppendLine("<Item type=\"CHandlingData\">");
            // DlcName is concatenated verbatim with no escaping. For example, "MYJET" gives
            // <handlingName>MYJET</handlingName>, and null concatenates as an empty string,
            // leaving an empty element. A name containing < or & is copied into the markup
            // unchanged. The leading tab only indents the text; nesting comes from the tags alone.
            sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            // From here on, every numeric value is literal text rather than a formatted number, so
            // an edit goes straight into the string and must keep the escaped quotes (\") around
            // the attribute value.
            sb.AppendLine("	<fMass value=\"38000.000000\" />");
            sb.AppendLine("	<fInitialDragCoeff value=\"8.000000\" />");
            sb.AppendLine("	<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"7.800000\" z=\"-5.000000\" />"); //<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< CENTER OF MASS
            sb.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("	<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("	<fInitialDriveForce value=\"0.001000\" />");
            sb.AppendLine("	<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("	<fInitialDriveMaxFlatVel value=\"284.000000\" />"); //<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< MAXSPEED
            sb.AppendLine("	<fBrakeForce value=\"0.001000\" />");
            sb.AppendLine("	<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("	<fHandBrakeForce value=\"0.010000\" />");
            sb.AppendLine("	<fSteeringLock value=\"40.000000\" />");
            sb.AppendLine("	<fTractionCurveMax value=\"1.600000\" />");
            sb.AppendLine("	<fTractionCurveMin value=\"1.550000\" />");
            sb.AppendLine("	<fTractionCurveLateral value=\"18.000000\" />");
            sb.AppendLine("	<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("	<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("	<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("	<fSuspensionForce value=\"1.500000\" />");
            sb.AppendLine("	<fSuspensionCompDamp value=\"1.800000\" />");
            sb.AppendLine("	<fSuspensionReboundDamp value=\"1.000000\" />");
            sb.AppendLine("	<fSuspensionUpperLimit value=\"0.500000\" />");
            sb.AppendLine("	<fSuspensionLowerLimit value=\"-0.050000\" />");
            sb.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("	<fSuspensionBiasFront value=\"0.600000\" />");
            sb.AppendLine("	<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("	<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightFront value=\"1.200000\" />");
            sb.AppendLine("	<fRollCentreHeightRear value=\"1.200000\" />");
            sb.AppendLine("	<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("	<fDeformationDamageMult value=\"4.000000\" />");
            sb.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("	<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("	<nMonetaryValue value=\"45000\" />");
            // The three flag elements carry raw text copied as-is into the output; this code
            // neither parses nor checks them.
            sb.AppendLine("	<strModelFlags>0000000</strModelFlags>");
            sb.AppendLine("	<strHandlingFlags>400100</strHandlingFlags>");
            sb.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData gets exactly three Item children in this template: the
            // CFlyingHandlingData block followed by two NULL placeholders.
            sb.AppendLine("	<SubHandlingData>");
            sb.AppendLine("		<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("			<fThrust value=\"0.630000\" />");
            sb.AppendLine("			<fThrustFallOff value=\"0.000089\" />");
            sb.AppendLine("			<fThrustVectoring value=\"0.000000\" />");
            sb.AppendLine("			<fYawMult value=\"-0.000100\" />");
            sb.AppendLine("			<fYawStabilise value=\"0.000100\" />");
            sb.AppendLine("			<fSideSlipMult value=\"0.020000\" />");
            sb.AppendLine("			<fRollMult value=\"0.002000\" />");
            sb.AppendLine("			<fRollStabilise value=\"-0.000000\" />");
            sb.AppendLine("			<fPitchMult value=\"0.000015\" />");
            sb.AppendLine("			<fPitchStabilise value=\"0.000010\" />");
            sb.AppendLine("			<fFormLiftMult value=\"0.000110\" />");
            sb.AppendLine("			<fAttackLiftMult value=\"0.006000\" />");
            sb.AppendLine("			<fAttackDiveMult value=\"0.001200\" />");
            sb.AppendLine("			<fGearDownDragV value=\"0.000000\" />");
            sb.AppendLine("			<fGearDownLiftMult value=\"0.900000\" />");
            sb.AppendLine("			<fWindMult value=\"0.000000\" />");
            sb.AppendLine("			<fMoveRes value=\"0.015000\" />");
            sb.AppendLine("			<vecTurnRes x=\"0.200000\" y=\"0.500000\" z=\"0.500000\" />");
            sb.AppendLine("			<vecSpeedRes x=\"0.060000\" y=\"0.060000\" z=\"0.060000\" />");
            sb.AppendLine("			<fGearDoorFrontOpen value=\"105.419998\" />");
            sb.AppendLine("			<fGearDoorRearOpen value=\"95.110001\" />");
            sb.AppendLine("			<fGearDoorRearOpen2 value=\"-104.559998\" />");
            sb.AppendLine("			<fGearDoorRearMOpen value=\"-65.320000\" />");
            sb.AppendLine("			<fTurublenceMagnitudeMax value=\"10.000000\" />");
            sb.AppendLine("			<fTurublenceForceMulti value=\"0.002000\" />");
            sb.AppendLine("			<fTurublenceRollTorqueMulti value=\"0.010000\" />");
            sb.AppendLine("			<fTurublencePitchTorqueMulti value=\"0.000200\" />");
            sb.AppendLine("			<fBodyDamageControlEffectMult value=\"0.100000\" />");
            sb.AppendLine("			<fInputSensitivityForDifficulty value=\"1.200000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedPeak value=\"4.000000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedCap value=\"12.000000\" />");
            sb.AppendLine("			<fEngineOffGlideMulti value=\"1.000000\" />");
            // handlingType is the last child of the flying item and is written just before its
            // closing tag, so new flying fields belong above this line.
            sb.AppendLine("			<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("		</Item>");
            // The two self-closing NULL items fill the remaining sub-handling slots. Removing them
            // drops the child count from three to one.
            sb.AppendLine("		<Item type=\"NULL\" />");
            sb.AppendLine("		<Item type=\"NULL\" />");
            sb.AppendLine("	</SubHandlingData>");
            sb.AppendLine("</Item>");
            sb.AppendLine("</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // ToString copies the accumulated text once, and the builder is then discarded with
            // the method's scope.
            return sb.ToString();
        }

    }
}
