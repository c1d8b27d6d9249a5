/*
 * Produces one fixed XML handling document for a single rotor-style flying vehicle entry, and
 * returns it as a string. The caller's name is the only input. GenerateHandlingMaverickPolice
 * writes every line in order into one local StringBuilder and returns the combined text, keeping
 * no state between calls. It uses the same layout as the Lazer generator: a CHandlingData block,
 * then SubHandlingData with flying, vehicle weapon and NULL items. Indentation here uses one tab
 * fewer, and there is a single space before each "/>".
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Static class with no fields; each call is independent of every other.
    /// </summary>
    public static class DlcHandlingMaverickPolice
    {
        /// <summary>
        /// Returns the full document with DlcName placed in handlingName and every other value
        /// fixed. DlcName is inserted as-is, without any transformation. A null argument produces
        /// an empty handlingName element, because C# string concatenation treats null as empty.
        /// </summary>
        public static string GenerateHandlingMaverickPolice(string DlcName)
        {
            // One builder per call. AppendLine puts Environment.NewLine after each fragment, so
            // line endings depend on the host platform.
            StringBuilder sb = new StringBuilder();
    
            // The UTF-8 declaration is only text inside the returned string. It holds true only if
            // the caller writes the string as UTF-8.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // The root, the HandlingData list and the single Item are opened here and closed in
            // reverse order just before the return. Both ends must change together.
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            sb.AppendLine("<Item type=\"CHandlingData\">");
            // The only line built from input; the name sits between fixed opening and closing
            // tags.
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // From here to AIHandling, each CHandlingData field is one self-closing element with a
            // literal value, or with x/y/z attributes for vectors.
            sb.AppendLine("\t<fMass value=\"6500.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
            // The centre of mass offset is nonzero only on y, at 0.2; x and z stay 0.
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            // The front drive bias is written as 0 here.
            sb.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("\t<fInitialDriveForce value=\"0.300000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"160.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"1.300000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"1.200000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"3.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"1.500000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"3.000000\" />");
            // The suspension range here is asymmetric: an upper limit of 0.8 and a lower limit of
            // -0.1.
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.800000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.130000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"52000\" />");
            // The flag fields are element text copied exactly as written. The method does not
            // validate or build them.
            sb.AppendLine("\t<strModelFlags>2044000</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>401000</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData holds three items in order: flying data, weapon data and a
            // NULL-typed placeholder.
            sb.AppendLine("\t<SubHandlingData>");
            // Flying block, closed by the Item tag that follows handlingType.
            sb.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("\t\t\t<fThrust value=\"0.520000\" />");
            sb.AppendLine("\t\t\t<fThrustFallOff value=\"0.035000\" />");
            sb.AppendLine("\t\t\t<fThrustVectoring value=\"0.400000\" />");
            // Yaw is written negative (-1.4), while roll (1.7) and pitch (1.6) are positive.
            sb.AppendLine("\t\t\t<fYawMult value=\"-1.400000\" />");
            sb.AppendLine("\t\t\t<fYawStabilise value=\"0.001500\" />");
            sb.AppendLine("\t\t\t<fSideSlipMult value=\"0.004000\" />");
            sb.AppendLine("\t\t\t<fRollMult value=\"1.700000\" />");
            sb.AppendLine("\t\t\t<fRollStabilise value=\"0.010000\" />");
            sb.AppendLine("\t\t\t<fPitchMult value=\"1.600000\" />");
            sb.AppendLine("\t\t\t<fPitchStabilise value=\"0.001000\" />");
            sb.AppendLine("\t\t\t<fFormLiftMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fAttackLiftMult value=\"2.800000\" />");
            sb.AppendLine("\t\t\t<fAttackDiveMult value=\"2.800000\" />");
            sb.AppendLine("\t\t\t<fGearDownDragV value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fWindMult value=\"0.000500\" />");
            sb.AppendLine("\t\t\t<fMoveRes value=\"0.040000\" />");
            // Turn and speed resistance vectors each carry three attributes, x, y and z.
            sb.AppendLine("\t\t\t<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            sb.AppendLine("\t\t\t<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            sb.AppendLine("\t\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearMOpen value=\"90.000000\" />");
            // All four turbulence values are zero in this entry.
            sb.AppendLine("\t\t\t<fTurublenceMagnitudeMax value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fTurublenceForceMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fBodyDamageControlEffectMult value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fInputSensitivityForDifficulty value=\"0.420000\" />");
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // This element is emitted inside the flying item, after fEngineOffGlideMulti and
            // before handlingType. Its value is written with two decimals, unlike the six used
            // elsewhere.
            sb.AppendLine("\t<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            sb.AppendLine("\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("\t\t</Item>");
            // Weapon block of parallel arrays that line up by position.
            sb.AppendLine("\t\t<Item type=\"CVehicleWeaponHandlingData\">");
            sb.AppendLine("\t\t\t<uWeaponHash>");
            // A single named weapon fills the first uWeaponHash slot; the other two slots are
            // empty self-closing Items.
            sb.AppendLine("\t\t\t\t<Item>VEHICLE_WEAPON_SEARCHLIGHT</Item>");
            sb.AppendLine("\t\t\t\t<Item />");
            sb.AppendLine("\t\t\t\t<Item />");
            sb.AppendLine("\t\t\t</uWeaponHash>");
            // Three seat integers, all 0, matching the three hash slots in count.
            sb.AppendLine("\t\t\t<WeaponSeats content=\"int_array\">");
            sb.AppendLine("\t\t\t\t0");
            sb.AppendLine("\t\t\t\t0");
            sb.AppendLine("\t\t\t\t0");
            sb.AppendLine("\t\t\t</WeaponSeats>");
            // The first turret speed entry is 1.0 and the second is 0. Every float_array in this
            // block carries two values, one per line.
            sb.AppendLine("\t\t\t<fTurretSpeed content=\"float_array\">");
            sb.AppendLine("\t\t\t\t1.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fTurretSpeed>");
            sb.AppendLine("\t\t\t<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fTurretPitchMin>");
            sb.AppendLine("\t\t\t<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fTurretPitchMax>");
            sb.AppendLine("\t\t\t<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fTurretCamPitchMin>");
            sb.AppendLine("\t\t\t<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fTurretCamPitchMax>");
            sb.AppendLine("\t\t\t<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t</fBulletVelocityForGravity>");
            sb.AppendLine("\t\t\t\t<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t</fTurretPitchForwardMin>");
            // Scalar weapon fields that close out this block, all written as 0.
            sb.AppendLine("\t\t\t\t<fUvAnimationMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t\t<fMiscGadgetVar value=\"0.000000\" />");
            sb.AppendLine("\t\t\t\t<fWheelImpactOffset value=\"0.000000\" />");
            sb.AppendLine("\t\t\t</Item>");
            // NULL-typed self-closing Item in the last SubHandlingData position.
            sb.AppendLine("\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t</SubHandlingData>");
            // Closes the CHandlingData Item; HandlingData and the root follow, innermost first.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
    
            // Joins the buffer into one string; every call returns a newly built document.
            return sb.ToString();
        }
    }
}
