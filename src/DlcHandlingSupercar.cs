/*
 * Builds the full text of a handling metadata XML document for a supercar, with the caller's name
 * as the handling name and the remaining values fixed. GenerateHandlingSupercar appends each
 * element line to a fresh StringBuilder in document order and returns the joined text without
 * saving it. It lists the same core elements as the other car generators plus an
 * fDownforceModifier element, and its typed sub-item carries a different set of fields.
 */
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingSupercar
    {
        /// <summary>
        /// DlcName is inserted into handlingName unescaped; hyper gives
        /// &lt;handlingName&gt;hyper&lt;/handlingName&gt;, and a null name leaves the element
        /// empty.
        /// </summary>
        public static string GenerateHandlingSupercar(string DlcName)
        {
            //Creating Handling_Supercar.meta as Xml-Text
            System.Text.StringBuilder SB_Supercar = new System.Text.StringBuilder();
            SB_Supercar.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Supercar.AppendLine("<CHandlingDataMgr>");
            SB_Supercar.AppendLine("\t<HandlingData>");
            SB_Supercar.AppendLine("<Item type=\"CHandlingData\">");
            SB_Supercar.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            SB_Supercar.AppendLine("\t\t\t<fMass value=\"1800.000000\" />");
            // Placed directly after fMass, this element has no counterpart in the sedan or sports
            // car output. Elements keep the order of these calls.
            SB_Supercar.AppendLine("\t\t\t<fDownforceModifier value=\"170.000\" />");
            // Literals here use varying digit counts, such as 2.0000 or 0.0650000, and are copied
            // exactly as written, since no number formatting is applied.
            SB_Supercar.AppendLine("\t\t\t<fInitialDragCoeff value=\"2.0000\" />");
            SB_Supercar.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"-0.075000\" z=\"0.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.300000\" z=\"1.400000\" />");
            SB_Supercar.AppendLine("\t\t\t<fDriveBiasFront value=\"0.300000\" />");
            SB_Supercar.AppendLine("\t\t\t<nInitialDriveGears value=\"1\" />");
            SB_Supercar.AppendLine("\t\t\t<fInitialDriveForce value=\"0.400000\" />");
            SB_Supercar.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"9.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"9.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"169.000\" />");
            SB_Supercar.AppendLine("\t\t\t<fBrakeForce value=\"1.20000\" />");
            SB_Supercar.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.60000\" />");
            SB_Supercar.AppendLine("\t\t\t<fHandBrakeForce value=\"0.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSteeringLock value=\"40.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionCurveMax value=\"2.6000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionCurveMin value=\"2.45000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Supercar.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.00000\" />");
            SB_Supercar.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionBiasFront value=\"0.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionForce value=\"1.40000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.25000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"3.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.050000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.0650000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.300000\" />");
            SB_Supercar.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.10000\" />");
            SB_Supercar.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.10000\" />");
            SB_Supercar.AppendLine("\t\t\t<fCollisionDamageMult value=\"0.700000\" />");
            SB_Supercar.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            SB_Supercar.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            SB_Supercar.AppendLine("\t\t\t<fPetrolTankVolume value=\"65.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fOilVolume value=\"5.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.200000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSeatOffsetDistY value=\"-0.150000\" />");
            SB_Supercar.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Supercar.AppendLine("\t\t\t<nMonetaryValue value=\"35000\" />");
            // The flag values, including strAdvancedFlags further down, are element text passed
            // through unchanged.
            SB_Supercar.AppendLine("\t\t\t<strModelFlags>441010</strModelFlags>");
            SB_Supercar.AppendLine("\t\t\t<strHandlingFlags>21002</strHandlingFlags>");
            SB_Supercar.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Supercar.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            SB_Supercar.AppendLine("\t\t\t<SubHandlingData>");
            // Unlike the sedan and sports car generators, this CCarHandlingData item holds
            // fToeFront, fMaxDriveBiasTransfer, fEngineResistance and strAdvancedFlags instead of
            // the fBackEndPopUp values.
            SB_Supercar.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Supercar.AppendLine("\t\t\t\t\t<fToeFront value=\"0.0\" />");
            SB_Supercar.AppendLine("\t\t\t\t\t<fMaxDriveBiasTransfer value=\"0.7\" />");
            SB_Supercar.AppendLine("\t\t\t\t\t<fEngineResistance value=\"0.02\" />");
            SB_Supercar.AppendLine("\t\t\t\t\t<strAdvancedFlags>D0000</strAdvancedFlags>");
            SB_Supercar.AppendLine("\t\t\t\t</Item>");
            // Two NULL placeholder items follow the typed one, giving SubHandlingData three
            // entries in total.
            SB_Supercar.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Supercar.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Supercar.AppendLine("\t\t\t\t</SubHandlingData>");
            // Closes the CHandlingData Item opened near the top. Opening and closing lines must
            // stay paired, or the text stops being well-formed XML.
            SB_Supercar.AppendLine("\t\t\t</Item>");
            SB_Supercar.AppendLine("\t</HandlingData>");
            SB_Supercar.AppendLine("</CHandlingDataMgr>");

            // The returned text ends with a newline from the last AppendLine.
            return SB_Supercar.ToString();
        }
    }
}
