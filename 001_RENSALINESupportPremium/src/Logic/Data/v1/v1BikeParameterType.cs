/*
 * Numbers the v1 bike settings from 0 to 19. Four settings come in eco, comfort and sport
 * variants, placed as consecutive triples.
 */
namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    public enum v1BikeParameterType
    {
        Framenumber = 0,
        /// <summary>
        /// Each triple runs eco, comfort, sport, for example KickDown at 4, 5, 6.
        /// </summary>
        FastPedalingEco = 1,
        FastPedalingComfort = 2,
        FastPedalingSport = 3,
        KickDownEco = 4,
        KickDownComfort = 5,
        KickDownSport = 6,
        MaximumCurrentEco = 7,
        MaximumCurrentComfort = 8,
        MaximumCurrentSport = 9,
        SupportEco = 10,
        SupportComfort = 11,
        SupportSport = 12,
        SensorGain = 13,
        MaxSpeed = 14,
        WheelCircumfence = 15,
        PowerStart = 16,
        DrivenDistance = 17,
        HallError = 18,
        AxError = 19
    }
}
