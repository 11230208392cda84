using System;
using System.Reflection;
using TTSPluginDefinition;

namespace Caelum8
{
    /// <summary>
    /// The plugin held in one DLL of the plugins folder: the class in it that carries
    /// TTSPluginAttribute and implements ITTSPlugin. Each member is handed on to that plugin.
    /// </summary>
    public class TTSPlugin : ITTSPlugin
    {
        private string _Filename;
        private ITTSPlugin _Plugin;
        private TTSPluginType _Type = TTSPluginType.Unknown;

        public TTSPlugin(string Filename)
        {
            _Filename = Filename;
            try
            {
                foreach (Type PluginClass in Assembly.LoadFrom(Filename).GetTypes())
                {
                    object[] Attributes = PluginClass.GetCustomAttributes(typeof(TTSPluginAttribute), false);
                    if ((Attributes.Length == 1) && typeof(ITTSPlugin).IsAssignableFrom(PluginClass))
                    {
                        _Plugin = (ITTSPlugin)Activator.CreateInstance(PluginClass);
                        _Type = (Attributes[0] as TTSPluginAttribute).Type;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // A file that is no assembly, or whose types can't be loaded, holds no plugin and
                // stays Unknown.
            }
        }

        public string Filename { get { return _Filename; } }

        /// <summary>
        /// The plugin's type, such as "TTS" or "Timer"; "Unknown" when the file holds no plugin.
        /// </summary>
        public override string ToString()
        {
            return _Type.ToString();
        }

        #region ITTSPlugin Members

        public string Name { get { return _Plugin.Name; } }
        public string Version { get { return _Plugin.Version; } }
        public string Authour { get { return _Plugin.Authour; } }
        public string Description { get { return _Plugin.Description; } }
        public bool RequiresNetwork { get { return _Plugin.RequiresNetwork; } }
        public bool Recurring { get { return _Plugin.Recurring; } }
        public bool RequiresInternet { get { return _Plugin.RequiresInternet; } }

        public bool Executed
        {
            get { return _Plugin.Executed; }
            set { _Plugin.Executed = value; }
        }

        public bool Enabled
        {
            get { return _Plugin.Enabled; }
            set { _Plugin.Enabled = value; }
        }

        public bool Initialise()
        {
            return _Plugin.Initialise();
        }

        public string PluginLogic()
        {
            return _Plugin.PluginLogic();
        }

        #endregion
    }
}
