namespace BackOfficeV1_4.Settings.Forms
{
    /// <summary>
    /// The setting groups that the settings manager lists; each name is also the group's class name.
    /// </summary>
    public enum SettingFiles
    {
        AppSettings,
        AsyncSettings,
        AuthSettings,
        CacheSettings,
        CompanySettings,
        EmailSettings,
        FormLayoutSettings,
        InvSettings,
        LabelSettings,
        LogFileSettings,
        PISettings,
        PresetLayouts,
        PromotionSettings,
        QBSettings,
        AWSS3,
        A2CartSettings,
        CustomSettings,
        NOP_Commerce,
        WebOrderSettings
    }
}
