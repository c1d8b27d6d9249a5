/*
 * Builds the full text of a handling metadata XML document for a sedan-style car, with the
 * caller's name as the handling name and all other values fixed. GenerateHandlingSedan appends
 * each element line to a fresh StringBuilder in document order and returns the result without
 * saving it. No state is shared between calls.
 */
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingSedan
    {
        /// <summary>
        /// DlcName goes into handlingName unescaped, so myCar gives
        /// &lt;handlingName&gt;myCar&lt;/handlingName&gt;, and markup characters in the name pass
        /// straight into the XML. A null name concatenates as an empty string.
        /// </summary>
        public static string GenerateHandlingSedan(string DlcName)
        {
            //Creating Handling_Sedan.meta as Xml-Text
            System.Text.StringBuilder SB_Sedan = new System.Text.StringBuilder();
            SB_Sedan.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            SB_Sedan.AppendLine("<CHandlingDataMgr>");
            SB_Sedan.AppendLine("\t<HandlingData>");
            // This CHandlingData Item is closed at the end of the method, after SubHandlingData.
            // Opening and closing lines must stay paired when elements are added or removed.
            SB_Sedan.AppendLine("\t\t<Item type=\"CHandlingData\">");
            SB_Sedan.AppendLine("\t\t\t<handlingName>" + (DlcName) + "</handlingName>");
            // Values are fixed literal strings, so no culture-dependent number formatting takes
            // place; tuning the vehicle means editing these texts.
            SB_Sedan.AppendLine("\t\t\t<fMass value=\"1650.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fInitialDragCoeff value=\"8.500000\" />");
            SB_Sedan.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.400000\" z=\"1.600000\" />");
            // The literal ends with a space after />, so this output line carries trailing
            // whitespace, which XML readers skip between elements.
            SB_Sedan.AppendLine("\t\t\t<fDriveBiasFront value=\"0.000000\" /> ");
            SB_Sedan.AppendLine("\t\t\t<nInitialDriveGears value=\"5\" />");
            SB_Sedan.AppendLine("\t\t\t<fInitialDriveForce value=\"0.270000\" />");
            SB_Sedan.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"2.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"2.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"145.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fBrakeForce value=\"0.900000\" />");
            SB_Sedan.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.425000\" />");
            SB_Sedan.AppendLine("\t\t\t<fHandBrakeForce value=\"0.600000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSteeringLock value=\"40.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionCurveMax value=\"2.450000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionCurveMin value=\"2.200000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            SB_Sedan.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionBiasFront value=\"0.485000\" />");
            SB_Sedan.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionForce value=\"2.100000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.400000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"2.200000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.090000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.120000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.470000\" />");
            SB_Sedan.AppendLine("\t\t\t<fAntiRollBarForce value=\"1.100000\" /> ");
            SB_Sedan.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.550000\" />");
            SB_Sedan.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.360000\" />");
            SB_Sedan.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.360000\" />");
            SB_Sedan.AppendLine("\t\t\t<fCollisionDamageMult value=\"1.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.800000\" />");
            SB_Sedan.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            SB_Sedan.AppendLine("\t\t\t<fPetrolTankVolume value=\"65.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fOilVolume value=\"5.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            SB_Sedan.AppendLine("\t\t\t<nMonetaryValue value=\"25000\" />");
            // The flag elements carry their values as element text and are copied verbatim;
            // nothing here builds or checks them.
            SB_Sedan.AppendLine("\t\t\t<strModelFlags>440010</strModelFlags>");
            SB_Sedan.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            SB_Sedan.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            SB_Sedan.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            // The sub-data list has three entries: a CCarHandlingData item with three
            // fBackEndPopUp values, then two placeholder items of type NULL.
            SB_Sedan.AppendLine("\t\t\t<SubHandlingData>");
            SB_Sedan.AppendLine("\t\t\t<Item type=\"CCarHandlingData\">");
            SB_Sedan.AppendLine("\t\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            SB_Sedan.AppendLine("\t\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            SB_Sedan.AppendLine("\t\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            // Ends the CCarHandlingData item; the two NULL items that follow are self-closing
            // siblings inside SubHandlingData, not children of it.
            SB_Sedan.AppendLine("\t\t\t</Item>");
            SB_Sedan.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Sedan.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            SB_Sedan.AppendLine("\t\t\t</SubHandlingData>");
            // Closes the CHandlingData Item opened near the top.
            SB_Sedan.AppendLine("\t\t\t</Item>");
            SB_Sedan.AppendLine("\t</HandlingData>");
            SB_Sedan.AppendLine("</CHandlingDataMgr>");
            // The returned text ends with a newline, because the last line was added with
            // AppendLine.
            return SB_Sedan.ToString();
        }
    }
}
