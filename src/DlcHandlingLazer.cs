/*
 * Builds one fixed XML handling document for a single vehicle entry, and returns it as a string.
 * The only part that changes is the handling name passed in. GenerateHandlingLazer appends every
 * line in document order to one local StringBuilder and returns the joined text. It writes nothing
 * to disk and keeps no state after the call. The entry holds a CHandlingData block of body, drive,
 * suspension and damage values, then a SubHandlingData list. That list holds a flying block, a
 * vehicle weapon block and a NULL-typed placeholder item, in that order.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Stateless static holder with no fields, so concurrent calls share nothing and need no
    /// locking.
    /// </summary>
    public static class DlcHandlingLazer
    {
        /// <summary>
        /// Returns the complete document with DlcName inside handlingName; every other value is a
        /// literal in the code. DlcName is concatenated unchanged, so any characters it contains
        /// appear verbatim between the tags. A null name produces an empty handlingName element,
        /// because C# string concatenation treats null as an empty string.
        /// </summary>
        public static string GenerateHandlingLazer(string DlcName)
        {
            // AppendLine adds Environment.NewLine after every fragment, so the line endings in the
            // result follow the platform the program runs on.
            StringBuilder sb = new StringBuilder();

            // The declaration names UTF-8, but the method returns only a .NET string. The written
            // bytes match the declaration only if whatever saves the text encodes it as UTF-8.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // The root, the HandlingData list and the Item opened on these three lines are closed
            // in reverse order at the end of the method. Adding or removing an opening tag here
            // needs a matching closing line there, or the output stops being well formed.
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            sb.AppendLine("<Item type=\"CHandlingData\">");
            // The handling name is the only line built from input. The surrounding tag text must
            // stay intact so the element keeps its opening and closing pair.
            sb.AppendLine("\t\t<handlingName>" + DlcName + "</handlingName>");
            // From here to the AIHandling line come the main CHandlingData fields. Each is a
            // self-closing element whose value, or x/y/z attributes, are fixed literals with six
            // decimals. Changing a value means editing its string, because the method takes no
            // parameter for it.
            sb.AppendLine("\t\t<fMass value=\"8000.000000\"  />");
            sb.AppendLine("\t\t<fInitialDragCoeff value=\"2.000000\"  />");
            sb.AppendLine("\t\t<fPercentSubmerged value=\"75.000000\"  />");
            // Vector fields use separate x, y and z attributes instead of one value attribute. All
            // three must be present for each element.
            sb.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\"  />");
            sb.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\"  />");
            sb.AppendLine("\t\t<fDriveBiasFront value=\"1.000000\"  />");
            sb.AppendLine("\t\t<nInitialDriveGears value=\"1\"  />");
            sb.AppendLine("\t\t<fInitialDriveForce value=\"0.001000\"  />");
            sb.AppendLine("\t\t<fDriveInertia value=\"1.000000\"  />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"1.300000\"  />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"1.300000\"  />");
            sb.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"328.600000\"  />");
            sb.AppendLine("\t\t<fBrakeForce value=\"0.050000\"  />");
            sb.AppendLine("\t\t<fBrakeBiasFront value=\"0.600000\"  />");
            sb.AppendLine("\t\t<fHandBrakeForce value=\"0.700000\"  />");
            sb.AppendLine("\t\t<fSteeringLock value=\"30.000000\"  />");
            sb.AppendLine("\t\t<fTractionCurveMax value=\"2.150000\"  />");
            sb.AppendLine("\t\t<fTractionCurveMin value=\"1.800000\"  />");
            sb.AppendLine("\t\t<fTractionCurveLateral value=\"12.000000\"  />");
            sb.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.100000\"  />");
            sb.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fTractionBiasFront value=\"0.500000\"  />");
            sb.AppendLine("\t\t<fTractionLossMult value=\"1.000000\"  />");
            sb.AppendLine("\t\t<fSuspensionForce value=\"6.500000\"  />");
            sb.AppendLine("\t\t<fSuspensionCompDamp value=\"6.800000\"  />");
            sb.AppendLine("\t\t<fSuspensionReboundDamp value=\"6.800000\"  />");
            // The upper and lower suspension limits are written as 0.06 and -0.06, symmetric
            // around zero.
            sb.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.060000\"  />");
            sb.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.060000\"  />");
            sb.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fSuspensionBiasFront value=\"0.600000\"  />");
            sb.AppendLine("\t\t<fAntiRollBarForce value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fRollCentreHeightFront value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fRollCentreHeightRear value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fCollisionDamageMult value=\"1.500000\"  />");
            sb.AppendLine("\t\t<fWeaponDamageMult value=\"0.500000\"  />");
            sb.AppendLine("\t\t<fDeformationDamageMult value=\"4.000000\"  />");
            sb.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\"  />");
            sb.AppendLine("\t\t<fPetrolTankVolume value=\"65.000000\"  />");
            sb.AppendLine("\t\t<fOilVolume value=\"5.000000\"  />");
            sb.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\"  />");
            sb.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\"  />");
            // The monetary value is an integer literal with no decimals, unlike the float fields
            // above it.
            sb.AppendLine("\t\t<nMonetaryValue value=\"45000\"  />");
            // The three flag fields carry their value as element text, not as a value attribute.
            // They are copied exactly as literal strings and are never parsed or computed here.
            sb.AppendLine("\t\t<strModelFlags>1000000</strModelFlags>");
            sb.AppendLine("\t\t<strHandlingFlags>400100</strHandlingFlags>");
            sb.AppendLine("\t\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData holds three child items in a fixed order: flying data, vehicle
            // weapon data, then a NULL-typed placeholder.
            sb.AppendLine("\t\t<SubHandlingData>");
            // Flying block. Its fields run down to handlingType HANDLING_TYPE_FLYING, and the Item
            // closes right after that line.
            sb.AppendLine("\t\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("\t\t\t\t\t<fThrust value=\"2.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fThrustFallOff value=\"0.000120\"  />");
            sb.AppendLine("\t\t\t\t\t<fThrustVectoring value=\"0.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fYawMult value=\"-0.001000\"  />");
            sb.AppendLine("\t\t\t\t\t<fYawStabilise value=\"0.002000\"  />");
            sb.AppendLine("\t\t\t\t\t<fSideSlipMult value=\"0.050000\"  />");
            sb.AppendLine("\t\t\t\t\t<fRollMult value=\"0.009000\"  />");
            sb.AppendLine("\t\t\t\t\t<fRollStabilise value=\"-0.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fPitchMult value=\"0.002000\"  />");
            sb.AppendLine("\t\t\t\t\t<fPitchStabilise value=\"0.001000\"  />");
            sb.AppendLine("\t\t\t\t\t<fFormLiftMult value=\"0.000150\"  />");
            sb.AppendLine("\t\t\t\t\t<fAttackLiftMult value=\"0.018000\"  />");
            sb.AppendLine("\t\t\t\t\t<fAttackDiveMult value=\"0.025000\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDownDragV value=\"0.100000\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDownLiftMult value=\"0.600000\"  />");
            sb.AppendLine("\t\t\t\t\t<fWindMult value=\"0.120000\"  />");
            sb.AppendLine("\t\t\t\t\t<fMoveRes value=\"0.010000\"  />");
            // Turn and speed resistance are the vectors in this block, each written with x, y and
            // z attributes.
            sb.AppendLine("\t\t\t\t\t<vecTurnRes x=\"0.050000\" y=\"0.500000\" z=\"0.400000\"  />");
            sb.AppendLine("\t\t\t\t\t<vecSpeedRes x=\"0.020000\" y=\"0.250000\" z=\"0.015000\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDoorFrontOpen value=\"90.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDoorRearOpen value=\"111.730003\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDoorRearOpen2 value=\"111.730003\"  />");
            sb.AppendLine("\t\t\t\t\t<fGearDoorRearMOpen value=\"111.730003\"  />");
            sb.AppendLine("\t\t\t\t\t<fTurublenceMagnitudeMax value=\"10.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fTurublenceForceMulti value=\"0.000500\"  />");
            sb.AppendLine("\t\t\t\t\t<fTurublenceRollTorqueMulti value=\"0.035000\"  />");
            sb.AppendLine("\t\t\t\t\t<fTurublencePitchTorqueMulti value=\"0.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fBodyDamageControlEffectMult value=\"0.100000\"  />");
            sb.AppendLine("\t\t\t\t\t<fInputSensitivityForDifficulty value=\"3.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fOnGroundYawBoostSpeedPeak value=\"3.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fOnGroundYawBoostSpeedCap value=\"6.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fEngineOffGlideMulti value=\"0.100000\"  />");
            // The handling type tag is the last child of the flying item, and its value is element
            // text.
            sb.AppendLine("\t\t\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("\t\t\t</Item>");
            // Weapon block. Its child elements are parallel lists sized by count, not by name.
            sb.AppendLine("\t\t\t<Item type=\"CVehicleWeaponHandlingData\">");
            // uWeaponHash has three entries: two named weapons and an empty self-closing Item for
            // the third slot.
            sb.AppendLine("\t\t\t\t\t<uWeaponHash>");
            sb.AppendLine("\t\t\t\t\t\t<Item>VEHICLE_WEAPON_PLAYER_LAZER</Item>");
            sb.AppendLine("\t\t\t\t\t\t<Item>VEHICLE_WEAPON_PLANE_ROCKET</Item>");
            sb.AppendLine("\t\t\t\t\t\t<Item  />");
            sb.AppendLine("\t\t\t\t\t</uWeaponHash>");
            // WeaponSeats holds three integers, all 0, matching the three uWeaponHash entries in
            // count.
            sb.AppendLine("\t\t\t\t\t<WeaponSeats content=\"int_array\">");
            sb.AppendLine("\t\t\t\t\t\t0");
            sb.AppendLine("\t\t\t\t\t\t0");
            sb.AppendLine("\t\t\t\t\t\t0");
            sb.AppendLine("\t\t\t\t\t</WeaponSeats>");
            // Each float_array is written as bare numbers, one per line, between its opening and
            // closing tags. Every array in this block carries exactly two values.
            sb.AppendLine("\t\t\t\t\t<fTurretSpeed content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretSpeed>");
            sb.AppendLine("\t\t\t\t\t<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretPitchMin>");
            sb.AppendLine("\t\t\t\t\t<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t.000000");
            sb.AppendLine("\t\t\t\t\t\t.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretPitchMax>");
            sb.AppendLine("\t\t\t\t\t<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretCamPitchMin>");
            sb.AppendLine("\t\t\t\t\t<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretCamPitchMax>");
            sb.AppendLine("\t\t\t\t\t<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fBulletVelocityForGravity>");
            sb.AppendLine("\t\t\t\t\t<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t\t0.000000");
            sb.AppendLine("\t\t\t\t\t</fTurretPitchForwardMin>");
            // These three scalar fields close out the weapon block as self-closing value elements.
            sb.AppendLine("\t\t\t\t\t<fUvAnimationMult value=\"0.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fMiscGadgetVar value=\"0.000000\"  />");
            sb.AppendLine("\t\t\t\t\t<fWheelImpactOffset value=\"0.000000\"  />");
            sb.AppendLine("\t\t\t</Item>");
            // A self-closing Item typed NULL fills the last SubHandlingData slot and has no
            // children.
            sb.AppendLine("\t\t\t<Item type=\"NULL\"  />");
            sb.AppendLine("\t\t</SubHandlingData>");
            // These three lines close the Item, HandlingData and root opened at the top, innermost
            // first.
            sb.AppendLine("</Item>");
            sb.AppendLine("</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // ToString joins the buffer once. Each call builds a new builder, so repeated calls
            // with the same name return equal strings.
            return sb.ToString();
        }
    }
}
