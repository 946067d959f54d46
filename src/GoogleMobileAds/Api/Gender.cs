namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Constants for specifying the gender to be used in ad requests.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown by the mediation partners.
        /// </summary>
        Unknown,

        /// <summary>
        /// Male by the mediation partners.
        /// </summary>
        Male,

        /// <summary>
        /// Female by the mediation partners.
        /// </summary>
       Female
    };
}
