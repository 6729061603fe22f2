/*
 * Holds one set of battery diagnostic readings as named BatteryParameter fields plus a Parameters
 * list that refers to the same objects, and turns the text of the register readings into flag
 * objects. v3BatteryParameters.GetParameter fills each field and builds a new BatteryParameter on
 * every call, so each v3BatteryData instance owns its own parameters. The constructor copies the
 * fields into Parameters, so code that walks the list and code that reads a named field see the
 * same Value. The Get…Register methods take a field's current Value and pass it to a register
 * class whose constructor picks single characters out of that string by index and keeps each one
 * as a bool.
 */
using System.Collections.Generic;

namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{
    /// <summary>
    /// Holds 44 parameter fields; BatteryStatusWithDelay, which GetParameter also builds, has
    /// neither a field nor a place in Parameters.
    /// </summary>
    public class v3BatteryData
    {
        /// <summary>
        /// Refers to the same objects as the named fields, so a Value set through either is seen
        /// through the other; a field with no matching Add call in the constructor is missing from
        /// anything that walks this list.
        /// </summary>
        public List<BatteryParameter> Parameters = new List<BatteryParameter>();

        /// <summary>
        /// Field initializers run before the constructor body, so each field already holds its
        /// object when the constructor adds it; because GetParameter makes a new object per call,
        /// two v3BatteryData instances never share a parameter.
        /// </summary>
        public BatteryParameter RemainingCapacity = v3BatteryParameters.GetParameter(v3BatteryParameterType.RemainingCapacity);
        public BatteryParameter StateOfHealth = v3BatteryParameters.GetParameter(v3BatteryParameterType.StateOfHealth);
        public BatteryParameter BatteryStatus = v3BatteryParameters.GetParameter(v3BatteryParameterType.BatteryStatus);
        public BatteryParameter CyclusCounter = v3BatteryParameters.GetParameter(v3BatteryParameterType.CyclusCounter);
        public BatteryParameter LearningSuccessfulCounter = v3BatteryParameters.GetParameter(v3BatteryParameterType.LearningSuccessfulCounter);
        public BatteryParameter PackSpanning = v3BatteryParameters.GetParameter(v3BatteryParameterType.PackSpanning);
        public BatteryParameter RelativeStateOfCharge = v3BatteryParameters.GetParameter(v3BatteryParameterType.RelativeStateOfCharge);
        public BatteryParameter FullChargeCapacity = v3BatteryParameters.GetParameter(v3BatteryParameterType.FullChargeCapacity);
        public BatteryParameter DesignCapacity = v3BatteryParameters.GetParameter(v3BatteryParameterType.DesignCapacity);
        public BatteryParameter DischargeCyclesSinceLastLearningCycle = v3BatteryParameters.GetParameter(v3BatteryParameterType.DischargeCyclesSinceLastLearningCycle);
        public BatteryParameter DesignVoltage = v3BatteryParameters.GetParameter(v3BatteryParameterType.DesignVoltage);
        public BatteryParameter SerialNumberBMZ = v3BatteryParameters.GetParameter(v3BatteryParameterType.SerialNumberBMZ);
        public BatteryParameter ManufacturerInformation = v3BatteryParameters.GetParameter(v3BatteryParameterType.ManufacturerInformation);
        public BatteryParameter DeviceInformation = v3BatteryParameters.GetParameter(v3BatteryParameterType.DeviceInformation);
        public BatteryParameter ManufactureDate = v3BatteryParameters.GetParameter(v3BatteryParameterType.ManufactureDate);
        public BatteryParameter FirmwareVersion = v3BatteryParameters.GetParameter(v3BatteryParameterType.FirmwareVersion);
        /// <summary>
        /// This field and the other register fields share their names with the register classes at
        /// the end of this file; inside this class an expression such as SystemStatusRegister.Value
        /// finds the field, while a type position such as a return type or a new expression finds
        /// the class.
        /// </summary>
        public BatteryParameter SystemStatusRegister = v3BatteryParameters.GetParameter(v3BatteryParameterType.SystemStatusRegister);
        public BatteryParameter BatteryStatusRegister = v3BatteryParameters.GetParameter(v3BatteryParameterType.BatteryStatusRegister);
        /// <summary>
        /// Within this class, read only by GetQueryLearningModeBit.
        /// </summary>
        public BatteryParameter QueryLearningMode = v3BatteryParameters.GetParameter(v3BatteryParameterType.QueryLearningMode);
        public BatteryParameter Current = v3BatteryParameters.GetParameter(v3BatteryParameterType.Current);
        public BatteryParameter CellVoltage1 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage1);
        public BatteryParameter CellVoltage2 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage2);
        public BatteryParameter CellVoltage3 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage3);
        public BatteryParameter CellVoltage4 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage4);
        public BatteryParameter CellVoltage5 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage5);
        public BatteryParameter CellVoltage6 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage6);
        public BatteryParameter CellVoltage7 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage7);
        public BatteryParameter CellVoltage8 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage8);
        public BatteryParameter CellVoltage9 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage9);
        public BatteryParameter CellVoltage10 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellVoltage10);
        public BatteryParameter TemperatureFET = v3BatteryParameters.GetParameter(v3BatteryParameterType.TemperatureFET);
        public BatteryParameter TemperatureCells = v3BatteryParameters.GetParameter(v3BatteryParameterType.TemperatureCells);
        public BatteryParameter InternalResistanceRi = v3BatteryParameters.GetParameter(v3BatteryParameterType.InternalResistanceRi);
        public BatteryParameter AlmostEmptyLimitVoltage = v3BatteryParameters.GetParameter(v3BatteryParameterType.AlmostEmptyLimitVoltage);
        public BatteryParameter EmptyLimitVoltage = v3BatteryParameters.GetParameter(v3BatteryParameterType.EmptyLimitVoltage);
        public BatteryParameter DischargeOff = v3BatteryParameters.GetParameter(v3BatteryParameterType.DischargeOff);
        public BatteryParameter CapacityLearningFinishedForEdv1 = v3BatteryParameters.GetParameter(v3BatteryParameterType.CapacityLearningFinishedForEdv1);
        public BatteryParameter SerialNumberCustomer = v3BatteryParameters.GetParameter(v3BatteryParameterType.SerialNumberCustomer);
        public BatteryParameter SerialNumberFSM = v3BatteryParameters.GetParameter(v3BatteryParameterType.SerialNumberFSM);
        public BatteryParameter BatteryStatusRegister2 = v3BatteryParameters.GetParameter(v3BatteryParameterType.BatteryStatusRegister2);
        public BatteryParameter ProjectStatusRegister = v3BatteryParameters.GetParameter(v3BatteryParameterType.ProjectStatusRegister);
        public BatteryParameter CodeNumber = v3BatteryParameters.GetParameter(v3BatteryParameterType.CodeNumber);
        public BatteryParameter CellBalanceStatusRegister = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellBalanceStatusRegister);
        public BatteryParameter CellBalanceFetOutputSelectRegister = v3BatteryParameters.GetParameter(v3BatteryParameterType.CellBalanceFetOutputSelectRegister);

        /// <summary>
        /// Adds every field once, in declaration order, giving 44 entries; this is the only place
        /// the list order is set, so a new field needs its own Add call placed where it should
        /// appear.
        /// </summary>
        public v3BatteryData()
        {
            Parameters.Add(RemainingCapacity);
            Parameters.Add(StateOfHealth);
            Parameters.Add(BatteryStatus);
            Parameters.Add(CyclusCounter);
            Parameters.Add(LearningSuccessfulCounter);
            Parameters.Add(PackSpanning);
            Parameters.Add(RelativeStateOfCharge);
            Parameters.Add(FullChargeCapacity);
            Parameters.Add(DesignCapacity);
            Parameters.Add(DischargeCyclesSinceLastLearningCycle);
            Parameters.Add(DesignVoltage);
            Parameters.Add(SerialNumberBMZ);
            Parameters.Add(ManufacturerInformation);
            Parameters.Add(DeviceInformation);
            Parameters.Add(ManufactureDate);
            Parameters.Add(FirmwareVersion);
            Parameters.Add(SystemStatusRegister);
            Parameters.Add(BatteryStatusRegister);
            Parameters.Add(QueryLearningMode);
            Parameters.Add(Current);
            Parameters.Add(CellVoltage1);
            Parameters.Add(CellVoltage2);
            Parameters.Add(CellVoltage3);
            Parameters.Add(CellVoltage4);
            Parameters.Add(CellVoltage5);
            Parameters.Add(CellVoltage6);
            Parameters.Add(CellVoltage7);
            Parameters.Add(CellVoltage8);
            Parameters.Add(CellVoltage9);
            Parameters.Add(CellVoltage10);
            Parameters.Add(TemperatureFET);
            Parameters.Add(TemperatureCells);
            Parameters.Add(InternalResistanceRi);
            Parameters.Add(AlmostEmptyLimitVoltage);
            Parameters.Add(EmptyLimitVoltage);
            Parameters.Add(DischargeOff);
            Parameters.Add(CapacityLearningFinishedForEdv1);
            Parameters.Add(SerialNumberCustomer);
            Parameters.Add(SerialNumberFSM);
            Parameters.Add(BatteryStatusRegister2);
            Parameters.Add(ProjectStatusRegister);
            Parameters.Add(CodeNumber);
            Parameters.Add(CellBalanceStatusRegister);
            Parameters.Add(CellBalanceFetOutputSelectRegister);
        }

        /// <summary>
        /// Matches the whole Value text exactly: "2" gives LernenLauft, but "02", " 2" or a null
        /// Value match no case and go to default.
        /// </summary>
        public QueryLearningModeBits GetQueryLearningModeBit()
        {
            switch (QueryLearningMode.Value)
            {
                case "0":
                    return QueryLearningModeBits.LernenRuhen;
                case "1":
                    return QueryLearningModeBits.LernenInit;
                case "2":
                    return QueryLearningModeBits.LernenLauft;
                case "3":
                    return QueryLearningModeBits.LernenBeenden;
                // None stands for both an unrecognised code and a missing one, so the result alone
                // cannot tell the two apart.
                default:
                    return QueryLearningModeBits.None;
            }
        }	

        /// <summary>
        /// Builds a new object on every call from the Value at that moment; the result holds its
        /// own bools and does not follow later changes to the parameter.
        /// </summary>
        public SystemStatusRegister GetSystemStatusRegister()
        {
            // Needs a Value of at least 16 characters, since the constructor reads index 15; a
            // shorter string throws IndexOutOfRangeException and a null one throws
            // NullReferenceException.
            return new SystemStatusRegister(SystemStatusRegister.Value);
        }

        public BatteryStatusRegister GetBatteryStatusRegister()
        {
            // Also needs at least 16 characters; index 0 is the only position of such a string
            // that the constructor leaves unread.
            return new BatteryStatusRegister(BatteryStatusRegister.Value);
        }

        public BatteryStatusRegister2 GetBatteryStatusRegister2()
        {
            // Seven characters are enough here, because BatteryStatusRegister2 reads nothing past
            // index 6.
            return new BatteryStatusRegister2(BatteryStatusRegister2.Value);
        }

        public ProjectStatusRegister GetProjectStatusRegister()
        {
            // At least 8 characters are needed for the single read at index 7.
            return new ProjectStatusRegister(ProjectStatusRegister.Value);
        }

        public CellBalanceStatusRegister GetCellBalanceStatusRegister()
        {
            // At least 8 characters are needed; indices 1 to 4 are read by nothing.
            return new CellBalanceStatusRegister(CellBalanceStatusRegister.Value);
        }

        public CellBalanceFetOutputSelectRegister GetCellBalanceFetOutputSelectRegister()
        {
            // Needs 16 characters, since Cell1 comes from index 15.
            return new CellBalanceFetOutputSelectRegister(CellBalanceFetOutputSelectRegister.Value);
        }
    }

    /// <summary>
    /// Systemstatusregister
    /// </summary>
    public class SystemStatusRegister
    {
        /// <summary>
        /// Each flag starts false, but the constructor assigns all eight, so that starting value
        /// never survives construction.
        /// </summary>
        private bool _Value1 = false;
        private bool _Value2 = false;
        private bool _Value3 = false;
        private bool _Value4 = false;
        private bool _Value5 = false;
        private bool _Value6 = false;
        private bool _Value7 = false;
        private bool _Value8 = false;
        
        /// <summary>
        /// Reads single characters by index, counting from 0 at the left, so Value1 is the last
        /// character of a 16-character string. Only the character '1' gives true; '0', a space or
        /// any other character gives false. Example: "0000010000000001" sets Value8 (index 5) and
        /// Value1 (index 15) and leaves the other six false.
        /// </summary>
        public SystemStatusRegister(string sBinairCode)
        {
            // Indices 0 to 4, 10, 11 and 14 are never read, so a '1' there sets no flag.
            this._Value1 = sBinairCode[15]=='1';
            this._Value2 = sBinairCode[13]=='1';
            this._Value3 = sBinairCode[12]=='1';
            this._Value4 = sBinairCode[9]=='1';
            this._Value5 = sBinairCode[8]=='1';
            this._Value6 = sBinairCode[7]=='1';
            this._Value7 = sBinairCode[6]=='1';
            this._Value8 = sBinairCode[5]=='1';
        }

        /// <summary>
        /// Read-only: the flags can be set only through the constructor, so a changed reading needs
        /// a new object.
        /// </summary>
        public bool Value1
        {
            get { return _Value1; }
        }

        public bool Value2
        {
            get { return _Value2; }
        }

        public bool Value3
        {
            get { return _Value3; }
        }

        public bool Value4
        {
            get { return _Value4; }
        }

        public bool Value5
        {
            get { return _Value5; }
        }

        public bool Value6
        {
            get { return _Value6; }
        }

        public bool Value7
        {
            get { return _Value7; }
        }

        public bool Value8
        {
            get { return _Value8; }
        }
    }

    /// <summary>
    /// Batteriestatusregister
    /// </summary>
    public class BatteryStatusRegister
    {
        /// <summary>
        /// Fifteen flags, one for each of the indices 1 to 15 that the constructor reads.
        /// </summary>
        private bool _Value1 = false;
        private bool _Value2 = false;
        private bool _Value3 = false;
        private bool _Value4 = false;
        private bool _Value5 = false;
        private bool _Value6 = false;
        private bool _Value7 = false;
        private bool _Value8 = false;
        private bool _Value9 = false;
        private bool _Value10 = false;
        private bool _Value11 = false;
        private bool _Value12 = false;
        private bool _Value13 = false;
        private bool _Value14 = false;
        private bool _Value15 = false;

        /// <summary>
        /// Maps indices 15 down to 1 onto Value1 through Value15 in order, so ValueN comes from
        /// index 16 - N. Example: for "1000000000000010", index 14 gives Value2 = true, and the
        /// leading '1' at index 0 sets nothing.
        /// </summary>
        public BatteryStatusRegister(string sBinairCode)
        {
            this._Value1 = sBinairCode[15]=='1';
            this._Value2 = sBinairCode[14] == '1';
            this._Value3 = sBinairCode[13] == '1';
            this._Value4 = sBinairCode[12] == '1';
            this._Value5 = sBinairCode[11] == '1';
            this._Value6 = sBinairCode[10] == '1';
            this._Value7 = sBinairCode[9] == '1';
            this._Value8 = sBinairCode[8] == '1';
            this._Value9 = sBinairCode[7] == '1';
            this._Value10 = sBinairCode[6] == '1';
            this._Value11 = sBinairCode[5] == '1';
            this._Value12 = sBinairCode[4] == '1';
            this._Value13 = sBinairCode[3] == '1';
            this._Value14 = sBinairCode[2] == '1';
            // Value15 takes index 1, the last position read; the first character of the string
            // affects no flag.
            this._Value15 = sBinairCode[1] == '1';           
        }

        public bool Value1
        {
            get { return _Value1; }
        }

        public bool Value2
        {
            get { return _Value2; }
        }

        public bool Value3
        {
            get { return _Value3; }
        }

        public bool Value4
        {
            get { return _Value4; }
        }

        public bool Value5
        {
            get { return _Value5; }
        }

        public bool Value6
        {
            get { return _Value6; }
        }

        public bool Value7
        {
            get { return _Value7; }
        }

        public bool Value8
        {
            get { return _Value8; }
        }

        public bool Value9
        {
            get { return _Value9; }
        }

        public bool Value10
        {
            get { return _Value10; }
        }

        public bool Value11
        {
            get { return _Value11; }
        }

        public bool Value12
        {
            get { return _Value12; }
        }

        public bool Value13
        {
            get { return _Value13; }
        }

        public bool Value14
        {
            get { return _Value14; }
        }

        public bool Value15
        {
            get { return _Value15; }
        }
    }

    /// <summary>
    /// Batteriestatusregister 2
    /// </summary>
    public class BatteryStatusRegister2
    {
        private bool _Value1 = false;
        private bool _Value2 = false;


        /// <summary>
        /// Reads only indices 6 and 3, so any string of at least 7 characters is accepted; Value1
        /// comes from index 6 and Value2 from index 3. Example: "0001001" gives both true.
        /// </summary>
        public BatteryStatusRegister2(string sBinairCode)
        {
            this._Value1 = sBinairCode[6] == '1';
            this._Value2 = sBinairCode[3] == '1';            
        }

        public bool Value1
        {
            get { return _Value1; }
        }

        public bool Value2
        {
            get { return _Value2; }
        }
    }

    /// <summary>
    /// Projektstatusregister
    /// </summary>
    public class ProjectStatusRegister
    {
        private bool _Value1 = false;

        /// <summary>
        /// Reads index 7 alone, so at least 8 characters are required. Example: "0000000100000000"
        /// gives Value1 = true.
        /// </summary>
        public ProjectStatusRegister(string sBinairCode)
        {
            this._Value1 = sBinairCode[7] == '1';
        }

        public bool Value1
        {
            get { return _Value1; }
        }

    }

    /// <summary>
    /// Zellbalance Statusregister
    /// </summary>
    public class CellBalanceStatusRegister
    {
        private bool _Value1 = false;
        private bool _Value2 = false;
        private bool _Value3 = false;
        private bool _Value4 = false;

        /// <summary>
        /// Value1 to Value3 come from indices 7, 6 and 5, and Value4 comes from index 0, so at
        /// least 8 characters are required. Example: "10000011" gives Value1, Value2 and Value4
        /// true and Value3 false.
        /// </summary>
        public CellBalanceStatusRegister(string sBinairCode)
        {
            this._Value1 = sBinairCode[7] == '1';
            this._Value2 = sBinairCode[6] == '1';
            this._Value3 = sBinairCode[5] == '1';
            // Value4 breaks the descending run and takes the first character, skipping indices 1
            // to 4.
            this._Value4 = sBinairCode[0] == '1';
        }

        public bool Value1
        {
            get { return _Value1; }
        }

        public bool Value2
        {
            get { return _Value2; }
        }

        public bool Value3
        {
            get { return _Value3; }
        }

        public bool Value4
        {
            get { return _Value4; }
        }

    }
    
    /// <summary>
    /// Zellbalance FET-Output-Select Statusregister
    /// </summary>
    public class CellBalanceFetOutputSelectRegister
    {
        /// <summary>
        /// Ten flags, the same count as the CellVoltage fields of v3BatteryData.
        /// </summary>
        private bool _Cell1 = false;
        private bool _Cell2 = false;
        private bool _Cell3 = false;
        private bool _Cell4 = false;
        private bool _Cell5 = false;
        private bool _Cell6 = false;
        private bool _Cell7 = false;
        private bool _Cell8 = false;
        private bool _Cell9 = false;
        private bool _Cell10 = false;

        /// <summary>
        /// CellN comes from index 16 - N, so Cell1 is the last character of a 16-character string
        /// and Cell10 is the character at index 6. Example: "0000000000000101" sets Cell1 (index
        /// 15) and Cell3 (index 13) and leaves the rest false.
        /// </summary>
        public CellBalanceFetOutputSelectRegister(string sBinairCode)
        {
            this._Cell1 = sBinairCode[15] == '1';
            this._Cell2 = sBinairCode[14] == '1';
            this._Cell3 = sBinairCode[13] == '1';
            this._Cell4 = sBinairCode[12] == '1';
            this._Cell5 = sBinairCode[11] == '1';
            this._Cell6 = sBinairCode[10] == '1';
            this._Cell7 = sBinairCode[9] == '1';
            this._Cell8 = sBinairCode[8] == '1';
            this._Cell9 = sBinairCode[7] == '1';
            // Cell10 is the last read, at index 6; indices 0 to 5 set no flag.
            this._Cell10 = sBinairCode[6] == '1';
        }

        /// <summary>
        /// Read-only, like every flag in these register classes; set only in the constructor.
        /// </summary>
        public bool Cell1
        {
            get { return _Cell1; }
        }

        public bool Cell2
        {
            get { return _Cell2; }
        }

        public bool Cell3
        {
            get { return _Cell3; }
        }

        public bool Cell4
        {
            get { return _Cell4; }
        }

        public bool Cell5
        {
            get { return _Cell5; }
        }

        public bool Cell6
        {
            get { return _Cell6; }
        }

        public bool Cell7
        {
            get { return _Cell7; }
        }

        public bool Cell8
        {
            get { return _Cell8; }
        }

        public bool Cell9
        {
            get { return _Cell9; }
        }

        public bool Cell10
        {
            get { return _Cell10; }
        }
    }

}
