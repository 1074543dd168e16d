namespace WELVITOR.BELLATRO
{
    /// <summary>
    /// State shared by the plug-in's commands, forms and settings panel.
    /// </summary>
    public static class StaticVars
    {
        /// <summary>
        /// The open project's settings, replaced each time a project is opened.
        /// </summary>
        public static SettingsObject SettingsObj = null;
    }
}
