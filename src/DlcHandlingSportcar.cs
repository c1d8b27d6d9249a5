/*
 * Builds the full text of a handling metadata XML document for a sports car, with the caller's
 * name as the handling name and every other value fixed. GenerateHandlingSportcar appends element
 * lines to a fresh StringBuilder in document order and returns the text without writing it
 * anywhere. Its element list and sub-item layout follow the same shape as the sedan generator, but
 * with its own numbers.
 */
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingSportcar
    {
        /// <summary>
        /// DlcName is concatenated into handlingName without escaping. For example, fast1 yields
        /// &lt;handlingName&gt;fast1&lt;/handlingName&gt;, and a null name yields an empty element.
        /// </summary>
        public static string GenerateHandlingSportcar(string DlcName)
        {
            //Creating Handling_Sportcar.meta as Xml-Text
            System.Text.StringBuilder SB_Sportcar = new System.Text.StringBuilder();
            SB_Sportcar.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Sportcar.AppendLine("<CHandlingDataMgr>");
            SB_Sportcar.AppendLine("\t<HandlingData>");
            // This Item line has no indentation while its children use three tabs. Whitespace only
            // changes layout, so the element tree is unaffected.
            SB_Sportcar.AppendLine("<Item type=\"CHandlingData\">");
            SB_Sportcar.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            SB_Sportcar.AppendLine("\t\t\t<fMass value=\"1400.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fInitialDragCoeff value=\"8.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            // XML allows spaces around = in attributes, so y = and z = still parse as ordinary
            // attributes, just like the unspaced form.
            SB_Sportcar.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y =\"0.000000\" z =\"0.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y =\"1.400000\" z =\"1.600000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fDriveBiasFront value=\"0.400000\" />");
            // The trailing space after /> ends up in the output line as whitespace between
            // elements.
            SB_Sportcar.AppendLine("\t\t\t<nInitialDriveGears value=\"6\" /> ");
            // Every value is a literal string, so output never varies with the current culture's
            // number format.
            SB_Sportcar.AppendLine("\t\t\t<fInitialDriveForce value=\"0.330000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"1.800000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"1.800000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"145.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fBrakeForce value=\"0.400000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.650000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fHandBrakeForce value=\"0.700000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSteeringLock value=\"35.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionCurveMax value=\"2.350000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionCurveMin value=\"1.950000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.400000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionBiasFront value=\"0.485000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionForce value=\"2.800000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.200000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.100000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.150000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.140000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.300000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.530000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.240000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.250000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fCollisionDamageMult value=\"0.700000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fPetrolTankVolume value=\"65.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fOilVolume value=\"5.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Sportcar.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.050000\" />");
            SB_Sportcar.AppendLine("\t\t\t<nMonetaryValue value=\"35000\" />");
            // Flag values are element text copied verbatim; nothing here derives or checks them.
            SB_Sportcar.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Sportcar.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Sportcar.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Sportcar.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            SB_Sportcar.AppendLine("\t\t\t<SubHandlingData>");
            // The single typed sub-item carries the same three fBackEndPopUp values as the sedan
            // generator, followed by two NULL placeholder items.
            SB_Sportcar.AppendLine("\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Sportcar.AppendLine("\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Sportcar.AppendLine("\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Sportcar.AppendLine("\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            SB_Sportcar.AppendLine("\t\t\t</Item>");
            SB_Sportcar.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Sportcar.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Sportcar.AppendLine("\t\t\t</SubHandlingData>");
            // Closes the CHandlingData Item opened near the top; the last two lines close
            // HandlingData and the root, so the nesting stays balanced.
            SB_Sportcar.AppendLine("\t\t\t</Item>");
            SB_Sportcar.AppendLine("\t</HandlingData>");
            SB_Sportcar.AppendLine("</CHandlingDataMgr>");
            // The returned text ends with a newline from the final AppendLine.
            return SB_Sportcar.ToString();
        }
    }
}
