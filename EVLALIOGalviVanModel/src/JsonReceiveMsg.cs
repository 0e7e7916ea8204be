/*
 * Carries six string properties of a received message, with dates and day counts kept as unparsed
 * text.
 */
namespace EVLALIO.GalviVan.Model
{
    public class JsonReceiveMsg
    {
        public string Nsrmc { get; set; }
        public string ResetDays { get; set; }
        public string SkpEndDate { get; set; }
        public string VIPResetDays { get; set; }
        public string VIPEndDate { get; set; }
        public string Info { get; set; }
    }
}
