/*
 * Builds a handling XML document for a flying vehicle that also carries weapon handling data,
 * returning it as a string in which only the handling name comes from the caller. One static
 * method appends fixed lines to a fresh StringBuilder: the XML declaration, the CHandlingDataMgr
 * and HandlingData wrappers, one CHandlingData item with general values, and then SubHandlingData.
 * SubHandlingData holds a flying block, a CVehicleWeaponHandlingData block made of several
 * per-slot arrays, and one NULL placeholder. Every tag opened is closed later in reverse order, so
 * the order of the AppendLine calls fixes the document's structure. No state survives between
 * calls.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Static class with no fields; all output comes from the literals inside
    /// GenerateHandlingMaverick.
    /// </summary>
    public static class DlcHandlingMaverick

    {
        //DLC handling template settings
        public static string GenerateHandlingMaverick(string DlcName)

        {

            // A fresh builder per call keeps calls independent. AppendLine ends every line with
            // Environment.NewLine, including the final closing tag.
            StringBuilder sb = new StringBuilder();
            // Must remain the first line written, since XML permits nothing before the
            // declaration.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            sb.AppendLine("<Item type=\"CHandlingData\">");
            // The caller's name is inserted as raw text between the tags, with no escaping. A null
            // name concatenates as an empty string, giving <handlingName></handlingName>.
            sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            sb.AppendLine("	<fMass value=\"6500.000000\" />");
            sb.AppendLine("	<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine("	<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
            sb.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("	<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("	<fInitialDriveForce value=\"0.300000\" />");
            sb.AppendLine("	<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("	<fInitialDriveMaxFlatVel value=\"160.000000\" />"); //<<<<<<<<<<<<<<<<<<<<<<<<<< MAXSPEED
            sb.AppendLine("	<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine("	<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("	<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine("	<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("	<fTractionCurveMax value=\"1.300000\" />");
            sb.AppendLine("	<fTractionCurveMin value=\"1.200000\" />");
            sb.AppendLine("	<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("	<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("	<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("	<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("	<fSuspensionForce value=\"3.000000\" />");
            sb.AppendLine("	<fSuspensionCompDamp value=\"1.500000\" />");
            sb.AppendLine("	<fSuspensionReboundDamp value=\"3.000000\" />");
            sb.AppendLine("	<fSuspensionUpperLimit value=\"0.800000\" />");
            sb.AppendLine("	<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("	<fSuspensionBiasFront value=\"0.130000\" />");
            sb.AppendLine("	<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("	<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("	<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("	<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine("	<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("	<nMonetaryValue value=\"52000\" />");
            // The flag strings are emitted exactly as written; nothing in this method validates or
            // converts them.
            sb.AppendLine("	<strModelFlags>2044000</strModelFlags>");
            sb.AppendLine("	<strHandlingFlags>401000</strHandlingFlags>");
            sb.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
            // Unlike the two-NULL layout used when no weapon data is present, this SubHandlingData
            // holds three children: the flying block, the weapon block and one NULL placeholder.
            sb.AppendLine("	<SubHandlingData>");
            sb.AppendLine("		<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("			<fThrust value=\"0.520000\" />");
            sb.AppendLine("			<fThrustFallOff value=\"0.035000\" />");
            sb.AppendLine("			<fThrustVectoring value=\"0.400000\" />");
            sb.AppendLine("			<fYawMult value=\"-1.400000\" />");
            sb.AppendLine("			<fYawStabilise value=\"0.001500\" />");
            sb.AppendLine("			<fSideSlipMult value=\"0.004000\" />");
            sb.AppendLine("			<fRollMult value=\"1.700000\" />");
            sb.AppendLine("			<fRollStabilise value=\"0.010000\" />");
            sb.AppendLine("			<fPitchMult value=\"1.600000\" />");
            sb.AppendLine("			<fPitchStabilise value=\"0.001000\" />");
            sb.AppendLine("			<fFormLiftMult value=\"1.000000\" />");
            sb.AppendLine("			<fAttackLiftMult value=\"2.800000\" />");
            sb.AppendLine("			<fAttackDiveMult value=\"2.800000\" />");
            sb.AppendLine("			<fGearDownDragV value=\"0.100000\" />");
            sb.AppendLine("			<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("			<fWindMult value=\"0.000500\" />");
            sb.AppendLine("			<fMoveRes value=\"0.040000\" />");
            sb.AppendLine("			<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            sb.AppendLine("			<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            sb.AppendLine("			<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearMOpen value=\"90.000000\" />");
            sb.AppendLine("			<fTurublenceMagnitudeMax value=\"0.000000\" />");
            sb.AppendLine("			<fTurublenceForceMulti value=\"0.000000\" />");
            sb.AppendLine("			<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("			<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("			<fBodyDamageControlEffectMult value=\"0.500000\" />");
            sb.AppendLine("			<fInputSensitivityForDifficulty value=\"0.420000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            sb.AppendLine("			<fEngineOffGlideMulti value=\"1.000000\" />");
            // This element is still written inside the CFlyingHandlingData item, before
            // handlingType. Its shallower indentation changes only whitespace, not which element
            // it belongs to.
            sb.AppendLine("	<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            sb.AppendLine("			<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("		</Item>");
            // The weapon block is a sibling of the flying item, not a child of it, because the
            // flying item's closing tag is appended just above.
            sb.AppendLine("		<Item type=\"CVehicleWeaponHandlingData\">");
            // uWeaponHash lists three entries: one named weapon followed by two empty Item
            // elements, which keep the count at three.
            sb.AppendLine("			<uWeaponHash>");
            sb.AppendLine("				<Item>VEHICLE_WEAPON_SEARCHLIGHT</Item>");
            sb.AppendLine("				<Item />");
            sb.AppendLine("				<Item />");
            sb.AppendLine("			</uWeaponHash>");
            // WeaponSeats is an int_array whose values are plain text, one per appended line. It
            // holds three values, the same count as the uWeaponHash entries above.
            sb.AppendLine("			<WeaponSeats content=\"int_array\">");
            sb.AppendLine("				0");
            sb.AppendLine("				0");
            sb.AppendLine("				0");
            sb.AppendLine("			</WeaponSeats>");
            // Each float_array from here through fTurretPitchForwardMin carries exactly two
            // values, one per line. The tabs and line breaks become part of the element text, so
            // the values are separated only by whitespace.
            sb.AppendLine("			<fTurretSpeed content=\"float_array\">");
            sb.AppendLine("				1.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretSpeed>");
            sb.AppendLine("			<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretPitchMin>");
            sb.AppendLine("			<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretPitchMax>");
            sb.AppendLine("			<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretCamPitchMin>");
            sb.AppendLine("			<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretCamPitchMax>");
            sb.AppendLine("			<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fBulletVelocityForGravity>");
            // From here to the end of the weapon item, the lines carry one extra tab. Nesting is
            // still set by the tags, so this element remains a direct child of the weapon item.
            sb.AppendLine("				<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine("					0.000000");
            sb.AppendLine("					0.000000");
            sb.AppendLine("				</fTurretPitchForwardMin>");
            // These three values are single attributes rather than arrays, and they are the last
            // children of the weapon item.
            sb.AppendLine("				<fUvAnimationMult value=\"0.000000\" />");
            sb.AppendLine("				<fMiscGadgetVar value=\"0.000000\" />");
            sb.AppendLine("				<fWheelImpactOffset value=\"0.000000\" />");
            // Closes the CVehicleWeaponHandlingData item opened above; its indentation does not
            // change which element it ends.
            sb.AppendLine("			</Item>");
            // The single NULL placeholder fills the third sub-handling slot.
            sb.AppendLine("			<Item type=\"NULL\" />");
            sb.AppendLine("		</SubHandlingData>");
            // Closes the top-level CHandlingData item. This line and the two after it must stay in
            // this order to match the opening tags at the start of the method.
            sb.AppendLine("	</Item>");
            sb.AppendLine("</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // The builder's text is copied out once and returned; the builder itself goes out of
            // scope.
            return sb.ToString();
        }

    }
}
