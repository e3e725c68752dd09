/*
 * Defines GatePassTable, a plain value-type record of one gate pass: cycle, gate pass and booking
 * numbers, one container's details, driver and haulier, check-in and issue times, vessel and
 * voyage, dimensions and cargo flags. It carries no logic, so callers set its public fields
 * directly.
 */
using System;

namespace SolvoRio.SyriTia.GatePass
{
    public class GatePass_Fields
    {
        public GatePass_Fields()
        {

        }

        #region GATEPASS FORM
        public struct GatePassTable
        {
            public string cycleno;
            public string inoutwardno;
            public string gatepassno;
            public string bookrefno;
            public string scn;
            public string containerno;
            public string size;
            public string sealno;
            public string boxoperator;
            public string driver;
            public string nric;
            public string pmno;
            public DateTime checkinOn;
            public string type;
            public string status;
            public string contagent;
            public Boolean checkedin;
            public string gateType;
            public Boolean isdg;
            public string damageremark;
            public string TicketNo;
            public DateTime containerETATime;
            public string haulier;
            public DateTime dateissue;
            public string location;
            public string VesselID;
            public string VoyNo;
            /// <summary>
            /// tonnage and grossweight are doubles here, while Transpt_Req stores grossweight as a
            /// string, so moving a value between the two structs needs an explicit conversion.
            /// </summary>
            public double tonnage;
            public int height;
            public int width;
            public Boolean isRefer;
            public Boolean isTranshipment;
            public Boolean isCustoms;
            public Boolean isFumigation;
            public Boolean isRestow;
            public Boolean isStuffing;
            /// <summary>
            /// temperatures is a decimal here, whereas the matching field in Transpt_Req,
            /// temperatues, is a double.
            /// </summary>
            public decimal temperatures;
            public string dgremark;
            public double grossweight;
            public string grossweight_unit;
            public string mode;
            public string FA; //Nov 20087 - for import cargo
            
        }
        #endregion
    }

}
