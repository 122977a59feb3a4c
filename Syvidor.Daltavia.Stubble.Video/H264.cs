namespace Syvidor.Daltavia.Stubble.Video
{
    /// <summary>
    /// H.264 profiles by their profile_idc. The constrained profiles share an idc with another
    /// profile, so they take the platform encoder's own numbers from 256 up.
    /// </summary>
    public enum H264Profile
    {
        Baseline = 66,
        Main = 77,
        Extended = 88,
        High = 100,
        High10 = 110,
        High422 = 122,
        High444 = 244,
        ScalableBL = 83,
        ScalableHigh = 86,
        MultiviewHigh = 118,
        StereoHigh = 128,
        Cbp = 256,
        CHigh = 257,
        ScalableCBl = 258,
        ScalableCHigh = 259,
    }

    /// <summary>
    /// H.264 levels by their level_idc. Level 1b takes 9, its level_idc in the High profiles, so
    /// that it stays apart from level 1.1.
    /// </summary>
    public enum H264Level
    {
        Lvl1 = 10,
        Lvl1b = 9,
        Lvl11 = 11,
        Lvl12 = 12,
        Lvl13 = 13,
        Lvl2 = 20,
        Lvl21 = 21,
        Lvl22 = 22,
        Lvl3 = 30,
        Lvl31 = 31,
        Lvl32 = 32,
        Lvl4 = 40,
        Lvl41 = 41,
        Lvl42 = 42,
        Lvl5 = 50,
        Lvl51 = 51,
        Lvl52 = 52,
    }
}
