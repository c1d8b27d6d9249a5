using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the handling data file for the light crop-dusting plane template. It follows the
    /// business jet's layout, with a much lighter airframe, a low top speed, fixed landing gear
    /// and no weapon item.
    /// </summary>
    public static class DlcHandlingDuster
    {
        /// <summary>
        /// DlcName is inserted into handlingName unescaped, so it must already be valid XML
        /// element text. It is the only value that varies; everything else is a fixed preset.
        /// </summary>
        public static string GenerateHandlingDuster(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("<HandlingData>");
            sb.AppendLine("<Item type=\"CHandlingData\">");
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // A mass of 1800 is under a third of the business jet's 6400, for a single-engine
            // plane.
            sb.AppendLine("\t<fMass value=\"1800.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"8.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t<fDriveBiasFront value=\"1.000000\" />");
            sb.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            // The drive force is almost zero; in the air the plane is pushed by fThrust in the
            // flying block below.
            sb.AppendLine("\t<fInitialDriveForce value=\"0.001000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            // Top speed value. At 160.0 it is about half the business jet's 326.2, which suits a
            // slow, low-flying propeller plane.
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"160.000000\" />"); //<<<<<<<<<<<<<<<<<<<<<<<<<< MAXSPEED
            sb.AppendLine("\t<fBrakeForce value=\"0.050000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.010000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"1.150000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"0.800000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.100000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.080000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            // Most of the weight sits on the main wheels ahead of the tail wheel.
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.300000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"60.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"25000\" />");
            // No model flags are set, as in the large jet template. The string is kept seven
            // digits wide.
            sb.AppendLine("\t<strModelFlags>0000000</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>400100</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine("\t<SubHandlingData>");
            sb.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            // Less thrust than the business jet's 0.81, and a faster fall-off with speed, so the
            // plane tops out early.
            sb.AppendLine("\t\t\t<fThrust value=\"0.450000\" />");
            sb.AppendLine("\t\t\t<fThrustFallOff value=\"0.000200\" />");
            sb.AppendLine("\t\t\t<fThrustVectoring value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fYawMult value=\"-0.000400\" />");
            sb.AppendLine("\t\t\t<fYawStabilise value=\"0.000200\" />");
            sb.AppendLine("\t\t\t<fSideSlipMult value=\"0.020000\" />");
            // Roll and pitch respond faster than on the business jet, for a nimble low-level
            // plane.
            sb.AppendLine("\t\t\t<fRollMult value=\"0.005000\" />");
            sb.AppendLine("\t\t\t<fRollStabilise value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fPitchMult value=\"0.000800\" />");
            sb.AppendLine("\t\t\t<fPitchStabilise value=\"0.000200\" />");
            // A higher form lift than the business jet's 0.00025 keeps the plane flying at low
            // speed.
            sb.AppendLine("\t\t\t<fFormLiftMult value=\"0.000600\" />");
            sb.AppendLine("\t\t\t<fAttackLiftMult value=\"0.008000\" />");
            sb.AppendLine("\t\t\t<fAttackDiveMult value=\"0.002000\" />");
            sb.AppendLine("\t\t\t<fGearDownDragV value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fGearDownLiftMult value=\"1.000000\" />");
            // A light airframe is pushed around by the wind more than the business jet (0.15).
            sb.AppendLine("\t\t\t<fWindMult value=\"0.250000\" />");
            sb.AppendLine("\t\t\t<fMoveRes value=\"0.020000\" />");
            sb.AppendLine("\t\t\t<vecTurnRes x=\"0.300000\" y=\"0.600000\" z=\"0.600000\" />");
            sb.AppendLine("\t\t\t<vecSpeedRes x=\"0.080000\" y=\"0.080000\" z=\"0.080000\" />");
            // The landing gear is fixed, so all four gear door angles are zero.
            sb.AppendLine("\t\t\t<fGearDoorFrontOpen value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen2 value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearMOpen value=\"0.000000\" />");
            // "Turublence" is spelled this way in all four tags, as in the other templates. The
            // light plane is shaken harder than the business jet.
            sb.AppendLine("\t\t\t<fTurublenceMagnitudeMax value=\"10.000000\" />");
            sb.AppendLine("\t\t\t<fTurublenceForceMulti value=\"0.010000\" />");
            sb.AppendLine("\t\t\t<fTurublenceRollTorqueMulti value=\"0.030000\" />");
            sb.AppendLine("\t\t\t<fTurublencePitchTorqueMulti value=\"0.000500\" />");
            sb.AppendLine("\t\t\t<fBodyDamageControlEffectMult value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fInputSensitivityForDifficulty value=\"0.900000\" />");
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedPeak value=\"3.000000\" />");
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedCap value=\"6.000000\" />");
            sb.AppendLine("\t\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("\t\t</Item>");
            // Two NULL items fill the second and third sub-handling slots, since there is no
            // weapon entry.
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t</SubHandlingData>");
            sb.AppendLine("</Item>");
            sb.AppendLine("</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            return sb.ToString();
        }
    }
}
