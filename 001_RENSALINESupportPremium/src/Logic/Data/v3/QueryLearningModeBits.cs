namespace RENSALIN.ESupport.Premium.Logic.Data.v3
{
    /// <summary>
    /// States of the battery's capacity learning cycle.
    /// </summary>
    public enum QueryLearningModeBits
    {
        None = 0,
        LernenRuhen = 1,
        LernenInit = 2, //Initialisierung geslagen
        LernenLauft =3, //Kapazitätslernzyklus läuft
        LernenBeenden = 4 //Kapazitätslernzyklus erfolgreich beendet
    }
}
