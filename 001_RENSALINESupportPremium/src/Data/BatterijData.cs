/*
 * A plain mutable holder of text values: every field is a public string that starts as
 * string.Empty, so readers get an empty string rather than null for any value never assigned.
 */
namespace RENSALIN.ESupport.Premium.Data
{
    public class BatterijData
    {
        /// <summary>
        /// Values are kept as raw text, so any arithmetic or comparison needs an explicit
        /// conversion first, such as the SafeConvert helpers with their fallback results.
        /// </summary>
        public string FirmwareVersie = string.Empty;
        public string ResterendeCapaciteitWaarde = string.Empty;
        public string ResterendeCapaciteitPercentage = string.Empty;
        public string TotaleCapaciteit = string.Empty;
        public string OntwerpCapaciteit = string.Empty;
        public string CyclusTeller = string.Empty;
        public string InleerTeller = string.Empty;
        public string PackSpanning = string.Empty;
        public string OntladenSindsLaatsteLeerCycle = string.Empty;
        public string DesignVoltage = string.Empty;
        public string ControleLaden = string.Empty;
        /// <summary>
        /// The ten numbered fields are separate members, not an array, so code that fills or reads
        /// them must name each one.
        /// </summary>
        public string CellSpanning1 = string.Empty;
        public string CellSpanning2 = string.Empty;
        public string CellSpanning3 = string.Empty;
        public string CellSpanning4 = string.Empty;
        public string CellSpanning5 = string.Empty;
        public string CellSpanning6 = string.Empty;
        public string CellSpanning7 = string.Empty;
        public string CellSpanning8 = string.Empty;
        public string CellSpanning9 = string.Empty;
        public string CellSpanning10 = string.Empty;
        public string FetTemperatuur = string.Empty;
        public string TemperatuurCellen = string.Empty;
        public string TimeOutFouten = string.Empty;
        public string AnzahlLadeunterbrachungenWegenKommunikationsfehler = string.Empty;
        public string AnzahlEntladeunterbrechungenWegenKommunikationsfehlern = string.Empty;
    }
}
