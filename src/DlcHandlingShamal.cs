/*
 * Returns a handling XML document for a flying vehicle as a string, with the caller's name as the
 * handling name and every other value fixed. The single static method appends lines to a new
 * StringBuilder in document order. It writes the declaration and the CHandlingDataMgr/HandlingData
 * wrappers, one CHandlingData item whose SubHandlingData holds a flying block and two NULL
 * placeholders, and then the matching closing tags. Because no state is kept, the result depends
 * only on the name passed in.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Static class without fields; GenerateHandlingShamal holds the entire template as string
    /// literals.
    /// </summary>
    public static class DlcHandlingShamal

    {
        //DLC handling template settings
        public static string GenerateHandlingShamal(string DlcName)

        {




            // Each call starts its own builder, so output from separate calls never mixes. Every
            // AppendLine terminates its line with Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            // Has to be appended before anything else, since an XML declaration may not be
            // preceded by any character.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            // This Item is closed near the end of the method, after SubHandlingData. Keeping the
            // open and close lines paired is what keeps the result well-formed.
            sb.AppendLine("<Item type=\"CHandlingData\">");
            // The name is spliced in without escaping; for example, "MYPLANE" yields
            // <handlingName>MYPLANE</handlingName>. A null argument concatenates as an empty
            // string and produces an empty element.
            sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            // All numbers below are fixed text with their quotes escaped as \"; nothing is
            // computed or formatted at runtime.
            sb.AppendLine("	<fMass value=\"6400.000000\" />");
            sb.AppendLine("	<fInitialDragCoeff value=\"8.000000\" />");
            sb.AppendLine("	<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("	<fDriveBiasFront value=\"1.000000\" />");
            sb.AppendLine("	<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("	<fInitialDriveForce value=\"0.001000\" />");
            sb.AppendLine("	<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("	<fInitialDriveMaxFlatVel value=\"326.200000\" />"); //<<<<<<<<<<<<<<<<<<<<<<<<<< MAXSPEED
            sb.AppendLine("	<fBrakeForce value=\"0.050000\" />");
            sb.AppendLine("	<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("	<fHandBrakeForce value=\"0.010000\" />");
            sb.AppendLine("	<fSteeringLock value=\"30.000000\" />");
            sb.AppendLine("	<fTractionCurveMax value=\"1.150000\" />");
            sb.AppendLine("	<fTractionCurveMin value=\"0.800000\" />");
            sb.AppendLine("	<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("	<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("	<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("	<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("	<fSuspensionForce value=\"2.500000\" />");
            sb.AppendLine("	<fSuspensionCompDamp value=\"2.800000\" />");
            sb.AppendLine("	<fSuspensionReboundDamp value=\"2.000000\" />");
            sb.AppendLine("	<fSuspensionUpperLimit value=\"0.080000\" />");
            sb.AppendLine("	<fSuspensionLowerLimit value=\"-0.050000\" />");
            sb.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("	<fSuspensionBiasFront value=\"0.250000\" />");
            sb.AppendLine("	<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("	<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightRear value=\"0.000000\" />");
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
            // The flag fields are copied as literal text; this method does not parse or
            // range-check them.
            sb.AppendLine("	<strModelFlags>20000000</strModelFlags>");
            sb.AppendLine("	<strHandlingFlags>400100</strHandlingFlags>");
            sb.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData receives three Item children here: the CFlyingHandlingData block,
            // then two NULL placeholders.
            sb.AppendLine("	<SubHandlingData>");
            sb.AppendLine("		<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("			<fThrust value=\"0.810000\" />");
            sb.AppendLine("			<fThrustFallOff value=\"0.000090\" />");
            sb.AppendLine("			<fThrustVectoring value=\"0.000000\" />");
            sb.AppendLine("			<fYawMult value=\"-0.000100\" />");
            sb.AppendLine("			<fYawStabilise value=\"0.000150\" />");
            sb.AppendLine("			<fSideSlipMult value=\"0.020000\" />");
            sb.AppendLine("			<fRollMult value=\"0.003500\" />");
            sb.AppendLine("			<fRollStabilise value=\"-0.000000\" />");
            sb.AppendLine("			<fPitchMult value=\"0.000200\" />");
            sb.AppendLine("			<fPitchStabilise value=\"0.000100\" />");
            sb.AppendLine("			<fFormLiftMult value=\"0.000250\" />");
            sb.AppendLine("			<fAttackLiftMult value=\"0.006000\" />");
            sb.AppendLine("			<fAttackDiveMult value=\"0.000600\" />");
            sb.AppendLine("			<fGearDownDragV value=\"0.000000\" />");
            sb.AppendLine("			<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("			<fWindMult value=\"0.150000\" />");
            sb.AppendLine("			<fMoveRes value=\"0.015000\" />");
            sb.AppendLine("			<vecTurnRes x=\"0.200000\" y=\"0.700000\" z=\"0.700000\" />");
            sb.AppendLine("			<vecSpeedRes x=\"0.060000\" y=\"0.060000\" z=\"0.060000\" />");
            sb.AppendLine("			<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearOpen value=\"114.589996\" />");
            sb.AppendLine("			<fGearDoorRearOpen2 value=\"114.589996\" />");
            sb.AppendLine("			<fGearDoorRearMOpen value=\"114.589996\" />");
            sb.AppendLine("			<fTurublenceMagnitudeMax value=\"10.000000\" />");
            sb.AppendLine("			<fTurublenceForceMulti value=\"0.006000\" />");
            sb.AppendLine("			<fTurublenceRollTorqueMulti value=\"0.020000\" />");
            sb.AppendLine("			<fTurublencePitchTorqueMulti value=\"0.000300\" />");
            sb.AppendLine("			<fBodyDamageControlEffectMult value=\"0.100000\" />");
            sb.AppendLine("			<fInputSensitivityForDifficulty value=\"0.900000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedPeak value=\"3.000000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedCap value=\"6.000000\" />");
            sb.AppendLine("			<fEngineOffGlideMulti value=\"1.000000\" />");
            // handlingType closes out the flying item's children; new flying fields go above it.
            sb.AppendLine("			<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("		</Item>");
            // These two self-closing placeholders complete the three-slot sub-handling list;
            // dropping them leaves only the flying item.
            sb.AppendLine("		<Item type=\"NULL\" />");
            sb.AppendLine("		<Item type=\"NULL\" />");
            sb.AppendLine("	</SubHandlingData>");
            sb.AppendLine("</Item>");
            sb.AppendLine("</HandlingData>");
            // The root closes last, mirroring the order in which the opening tags were appended at
            // the start.
            sb.AppendLine("</CHandlingDataMgr>");

            // The accumulated text is copied into a single string and returned; the builder is not
            // reused.
            return sb.ToString();
        }

    }
}
