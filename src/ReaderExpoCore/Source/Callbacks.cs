using ReaderExpoCore.Source.Reader;

namespace ReaderExpoCore.Source
{
    /// <summary>
    /// Called once the core is ready for the program to build its features, panels and dialogues.
    /// </summary>
    public delegate void InitCallback();

    /// <summary>
    /// Called before the scheme aSchemeName is shown, so the program can give the panel managers
    /// their panels.
    /// </summary>
    public delegate void SchemeInitCallback(string aSchemeName);

    /// <summary>
    /// Passes a request to the program's interface.
    /// </summary>
    public delegate object InterfaceCallback(InterfaceEventArgs aEventArgs);

    /// <summary>
    /// Reads a program setting (null if unknown).
    /// </summary>
    public delegate object GetConfigCallback(ConfigSetting aConfigSetting);

    /// <summary>
    /// Stores a program setting; false if the setting is unknown or the value has the wrong type.
    /// </summary>
    public delegate bool SetConfigCallback(ConfigSetting aConfigSetting, object aSettingData);
}
