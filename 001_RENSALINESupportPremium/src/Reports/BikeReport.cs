/*
 * Builds a DataSet of three named tables in code. Each table creates its columns in its own
 * constructor and keeps them as readonly DataColumn fields, so filling code can set cells by
 * column object instead of by name string. The DataSet constructor only names the set and adds the
 * tables. It defines no relations or keys, so nothing links a bike row to a battery row or to
 * curve rows. Columns.Add with only a name makes a string column, so every bike and battery value
 * is text. Only the curve table has int columns.
 */
namespace RENSALIN.ESupport.Premium.Reports
{
    using System.Data;

    /// <summary>
    /// Data set of the diagnosis report: one row of bike data, one row of battery data and the
    /// three support curves. The tables are bound to the report data sets BikeReport_FietsData,
    /// BikeReport_BatterijData and BikeReport_Curves.
    /// </summary>
    internal class BikeReport : DataSet
    {
        /// <summary>
        /// Each field is assigned once here and is readonly, so it keeps pointing at the table the
        /// constructor adds to Tables.
        /// </summary>
        public readonly FietsDataDataTable FietsData = new FietsDataDataTable();
        public readonly BatterijDataDataTable BatterijData = new BatterijDataDataTable();
        public readonly CurvesDataTable Curves = new CurvesDataTable();

        public BikeReport()
        {
            // When the set is written as XML, DataSetName becomes the root element and each
            // TableName becomes the element name of that table's rows.
            this.DataSetName = "BikeReport";
            // The order of these calls fixes each table's index in Tables: 0 is FietsData, 1 is
            // BatterijData and 2 is Curves. Code that reads Tables by index depends on this order.
            this.Tables.Add(this.FietsData);
            this.Tables.Add(this.BatterijData);
            this.Tables.Add(this.Curves);
        }

        /// <summary>
        /// The bike's fields as shown in the diagnosis panel, all as text.
        /// </summary>
        internal class FietsDataDataTable : DataTable
        {
            public readonly DataColumn FrameNummerColumn, BmsVersionColumn, FirmwareColumn, FietsProgrammaColumn;
            public readonly DataColumn AfgelegdeAfstandColumn, AfgelegdeAfstandEcoColumn, AfgelegdeAfstandComfortColumn, AfgelegdeAfstandSportColumn;
            public readonly DataColumn AccuStatusColumn, HallErrorColumn, ThunErrorColumn, AantalParameterWijzigingenColumn, AantalPowerStartsColumn;
            public readonly DataColumn ReadSensorGainColumn, RemTestColumn, MaxSpeedColumn, WheelCircumfenceColumn, SensorGainColumn;
            public readonly DataColumn TrailingColumn, PowerStartColumn, BrakeSwitchColumn;
            public readonly DataColumn FastPedalingEcoColumn, FastPedalingComfortColumn, FastPedalingSportColumn;
            public readonly DataColumn KickdownEcoColumn, KickdownComfortColumn, KickdownSportColumn;
            public readonly DataColumn MaximumCurrentEcoColumn, MaximumCurrentComfortColumn, MaximumCurrentSportColumn;
            public readonly DataColumn OpmerkingenColumn;

            /// <summary>
            /// The base constructor sets TableName. That name must stay unique within the set,
            /// because adding a second table with the same name to the DataSet throws.
            /// </summary>
            public FietsDataDataTable() : base("FietsData")
            {
                // Columns.Add returns the new column, so each field holds the live column of this
                // table. The order of the calls fixes the ordinals, from FrameNummer at 0 to
                // Opmerkingen at 30, 31 columns in all.
                FrameNummerColumn = Columns.Add("FrameNummer");
                BmsVersionColumn = Columns.Add("BmsVersion");
                FirmwareColumn = Columns.Add("Firmware");
                FietsProgrammaColumn = Columns.Add("FietsProgramma");
                AfgelegdeAfstandColumn = Columns.Add("AfgelegdeAfstand");
                AfgelegdeAfstandEcoColumn = Columns.Add("AfgelegdeAfstandEco");
                AfgelegdeAfstandComfortColumn = Columns.Add("AfgelegdeAfstandComfort");
                AfgelegdeAfstandSportColumn = Columns.Add("AfgelegdeAfstandSport");
                AccuStatusColumn = Columns.Add("AccuStatus");
                HallErrorColumn = Columns.Add("HallError");
                ThunErrorColumn = Columns.Add("ThunError");
                AantalParameterWijzigingenColumn = Columns.Add("AantalParameterWijzigingen");
                AantalPowerStartsColumn = Columns.Add("AantalPowerStarts");
                ReadSensorGainColumn = Columns.Add("ReadSensorGain");
                RemTestColumn = Columns.Add("RemTest");
                MaxSpeedColumn = Columns.Add("MaxSpeed");
                // A name lookup must use the spelling WheelCircumfence exactly as it is added
                // here.
                WheelCircumfenceColumn = Columns.Add("WheelCircumfence");
                SensorGainColumn = Columns.Add("SensorGain");
                TrailingColumn = Columns.Add("Trailing");
                PowerStartColumn = Columns.Add("PowerStart");
                BrakeSwitchColumn = Columns.Add("BrakeSwitch");
                FastPedalingEcoColumn = Columns.Add("FastPedalingEco");
                FastPedalingComfortColumn = Columns.Add("FastPedalingComfort");
                FastPedalingSportColumn = Columns.Add("FastPedalingSport");
                KickdownEcoColumn = Columns.Add("KickdownEco");
                KickdownComfortColumn = Columns.Add("KickdownComfort");
                KickdownSportColumn = Columns.Add("KickdownSport");
                MaximumCurrentEcoColumn = Columns.Add("MaximumCurrentEco");
                MaximumCurrentComfortColumn = Columns.Add("MaximumCurrentComfort");
                MaximumCurrentSportColumn = Columns.Add("MaximumCurrentSport");
                OpmerkingenColumn = Columns.Add("Opmerkingen");
            }
        }

        /// <summary>
        /// The battery values as read from the battery management, all as text.
        /// </summary>
        internal class BatterijDataDataTable : DataTable
        {
            public readonly DataColumn FirmwareVersieColumn, ResterendeCapaciteitWaardeColumn, ResterendeCapaciteitPercentageColumn;
            public readonly DataColumn TotaleCapaciteitColumn, OntwerpCapaciteitColumn, CyclusTellerColumn, InleerTellerColumn;
            public readonly DataColumn PackSpanningColumn, OntladenSindsLaatsteLeerCycleColumn, DesignVoltageColumn;
            public readonly DataColumn CellSpanning1Column, CellSpanning2Column, CellSpanning3Column, CellSpanning4Column, CellSpanning5Column;
            public readonly DataColumn CellSpanning6Column, CellSpanning7Column, CellSpanning8Column, CellSpanning9Column, CellSpanning10Column;
            public readonly DataColumn FetTemperatuurColumn, TemperatuurCellenColumn;

            /// <summary>
            /// Same pattern as the bike table: 22 string columns, from FirmwareVersie at ordinal 0
            /// to TemperatuurCellen at 21.
            /// </summary>
            public BatterijDataDataTable() : base("BatterijData")
            {
                FirmwareVersieColumn = Columns.Add("FirmwareVersie");
                ResterendeCapaciteitWaardeColumn = Columns.Add("ResterendeCapaciteitWaarde");
                ResterendeCapaciteitPercentageColumn = Columns.Add("ResterendeCapaciteitPercentage");
                TotaleCapaciteitColumn = Columns.Add("TotaleCapaciteit");
                OntwerpCapaciteitColumn = Columns.Add("OntwerpCapaciteit");
                CyclusTellerColumn = Columns.Add("CyclusTeller");
                InleerTellerColumn = Columns.Add("InleerTeller");
                PackSpanningColumn = Columns.Add("PackSpanning");
                OntladenSindsLaatsteLeerCycleColumn = Columns.Add("OntladenSindsLaatsteLeerCycle");
                DesignVoltageColumn = Columns.Add("DesignVoltage");
                // The ten cell voltages are separate columns at ordinals 10 to 19. Any cell left
                // unset in a new row stays DBNull.
                CellSpanning1Column = Columns.Add("CellSpanning1");
                CellSpanning2Column = Columns.Add("CellSpanning2");
                CellSpanning3Column = Columns.Add("CellSpanning3");
                CellSpanning4Column = Columns.Add("CellSpanning4");
                CellSpanning5Column = Columns.Add("CellSpanning5");
                CellSpanning6Column = Columns.Add("CellSpanning6");
                CellSpanning7Column = Columns.Add("CellSpanning7");
                CellSpanning8Column = Columns.Add("CellSpanning8");
                CellSpanning9Column = Columns.Add("CellSpanning9");
                CellSpanning10Column = Columns.Add("CellSpanning10");
                FetTemperatuurColumn = Columns.Add("FetTemperatuur");
                TemperatuurCellenColumn = Columns.Add("TemperatuurCellen");
            }
        }

        /// <summary>
        /// One row per support curve point: the index and the Eco, Comfort and Sport values.
        /// </summary>
        internal class CurvesDataTable : DataTable
        {
            public readonly DataColumn IndexColumn, EcoColumn, ComfortColumn, SportColumn;

            /// <summary>
            /// These columns are typed int, unlike the other two tables. A cell value is converted
            /// to int when the row is set, so a text that is not a number fails at that point, not
            /// later in the report.
            /// </summary>
            public CurvesDataTable() : base("Curves")
            {
                // Index is a plain column, not a primary key, so two rows with the same Index are
                // both accepted.
                IndexColumn = Columns.Add("Index", typeof(int));
                EcoColumn = Columns.Add("Eco", typeof(int));
                ComfortColumn = Columns.Add("Comfort", typeof(int));
                SportColumn = Columns.Add("Sport", typeof(int));
            }
        }
    }
}
