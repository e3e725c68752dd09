/*
 * Validates an 11-character container number: it checks the shape, recomputes a check digit from
 * the first ten characters and compares it with the last character.
 */
using System;
using System.Collections.Generic;
using SolvoRio.Library.DBLayer;
using System.Windows.Forms;
using SolvoRio.SyriTia.Export_BaseClass;
using SolvoRio.SyriTia.Maintenance_BaseClass;
using SolvoRio.SyriTia.RefTable_ApplClass;
using System.Text.RegularExpressions;


namespace SolvoRio.SyriTia.GatePass
{ 
    public class Checking_Class
    {
        /// <summary>
        /// Returns false on a wrong length, a wrong pattern or a check-digit mismatch. A null
        /// argument throws at the Length check rather than returning false.
        /// </summary>
        public bool ContNoCheck(string CodeToCheck)
        {
            if(CodeToCheck.Length != 11)
                return false;

            // The pattern has no end anchor, but the length check above already limits the input
            // to the four letters and seven digits.
            if (!Regex.IsMatch(CodeToCheck, "^[A-Z]{4}[0-9]{7}"))
                return false;

            // Letter values start at 10 and skip 11, 22 and 33.
            Dictionary<string, sbyte> alpha = new Dictionary<string, sbyte>();
            alpha["A"] = 10;
            alpha["B"] = 12;
            alpha["C"] = 13;
            alpha["D"] = 14;
            alpha["E"] = 15;
            alpha["F"] = 16;
            alpha["G"] = 17;
            alpha["H"] = 18;
            alpha["I"] = 19;
            alpha["J"] = 20;
            alpha["K"] = 21;
            alpha["L"] = 23;
            alpha["M"] = 24;
            alpha["N"] = 25;
            alpha["O"] = 26;
            alpha["P"] = 27;
            alpha["Q"] = 28;
            alpha["R"] = 29;
            alpha["S"] = 30;
            alpha["T"] = 31;
            alpha["U"] = 32;
            alpha["V"] = 34;
            alpha["W"] = 35;
            alpha["X"] = 36;
            alpha["Y"] = 37;
            alpha["Z"] = 38;

            alpha["1"] = 1;
            alpha["2"] = 2;
            alpha["3"] = 3;
            alpha["4"] = 4;
            alpha["5"] = 5;
            alpha["6"] = 6;
            alpha["7"] = 7;
            alpha["8"] = 8;
            alpha["9"] = 9;
            alpha["0"] = 0;

            // 2^n (n = 0, 1, ... , 9)
            Dictionary<string, short> weight = new Dictionary<string, short>();
            weight["1"] = 1;
            weight["2"] = 2;
            weight["3"] = 4;
            weight["4"] = 8;
            weight["5"] = 16;
            weight["6"] = 32;
            weight["7"] = 64;
            weight["8"] = 128;
            weight["9"] = 256;
            weight["0"] = 512;

            int iCount = 0;
            int iSubTotal = 0;
            int iCheckValue = 0;         
            int iKeyValue = 0;           
            string strCheckValue;

            foreach (char ch in CodeToCheck)
            {
                // Positions 1 to 9 get weight 2^(position-1). At the tenth character iCount wraps
                // to 0, giving weight 512, and the loop stops, so the eleventh character is never
                // added to the sum.
                iCount++;
                if (iCount == 10) 
                    iCount = 0;
                iKeyValue = weight[Convert.ToString(iCount)];
                iCheckValue = alpha[Convert.ToString(ch)];
                iSubTotal += iCheckValue * iKeyValue;

                if(iCount == 0) 
                    break;
               
            }

            int quotient;
            // Takes the sum modulo 11. For example, ABCU1234560 sums to 5478 = 498 × 11, leaving
            // 0, which equals its last digit. A remainder of 10 becomes "10", which no single
            // character equals, so such codes return false.
            quotient = (iSubTotal) / 11;
            int multipleOf11;
            multipleOf11 = quotient * 11;
            strCheckValue = Convert.ToString(iSubTotal - multipleOf11);

            if (CodeToCheck.Substring(10, 1) != strCheckValue)
                return false;

            return true;
        }
         
    }
}
