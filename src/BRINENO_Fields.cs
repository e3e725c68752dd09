/*
 * Defines Transpt_Req, a plain value-type record of one transport request: ticket, booking and
 * driver details, one container's number, size, type, status and seal, gate and check-in state,
 * cargo flags, and vessel and voyage identifiers. It has no logic, so callers set its public
 * fields directly, and as a struct it is copied on assignment and when passed by value.
 */
using System;

namespace SolvoRio.SyriTia.GatePass
{
    public class BRINENO_Fields
    {
        public BRINENO_Fields()
        {
        }

        #region TRANSPORT REQUEST DATABASE CLASS
        public struct Transpt_Req
        {
            public String TicketNo;
            public String SCN;
            public String Book_Ref_No;
            public String PM_No;
            public String Driver_Name;
            public String NRIC;
            /// <summary>
            /// The container ETA is split into a date field and a time field, both DateTime; an
            /// unset struct leaves each at DateTime.MinValue.
            /// </summary>
            public DateTime Cont_ETA_Date;
            public DateTime Cont_ETA_Time;
            public String Cont_No1;
            public String Cont_No1_Size;
            public String Cont_type1;
            public String Cont_Status1;
            public String SealNo;
            public String gateType;
            public Boolean checkedin;
            public Boolean isdg;
            public String damageremark;
            public DateTime checkinOn;
            public DateTime UpdateDate;
            public String gatepassno;
            public String gatepassno2;
            public String boxoperator;
            public String containeragent;
            public String Haulier;
            public String PlanLoc;
            public String grossweight;
            public Boolean isRefer;
            public Boolean isTranshipment;
            public Boolean isCustoms;
            public Boolean isFumigation;
            public Boolean isRestow;
            public Boolean isStuffing;
            public double temperatues;
            public string dgremark;
            public string mode;
            public string vesselid;
            public string voyno;
            public string FA; //Nov 20087 - for import cargo
            public string unit_no; // Container Number KIV
        }
        #endregion
    }
}
