using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TTSPluginDefinition
{
    ///<summary>Terminal Server, TTS Plugin Type</summary>
    public enum TTSPluginType
    {
        TTS,
        Unknown,
        Timer
    }

    ///<summary>Terminal Server, Plugin deffinition</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class TTSPluginAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructor and exposed read-only, so a class's plugin kind is fixed
        /// where the attribute is applied.
        /// </summary>
        private TTSPluginType _Type;
        public TTSPluginAttribute(TTSPluginType Type)
        {
            _Type = Type;
        }

        public TTSPluginType Type { get { return _Type; } }
    }
    

    ///<summary>Terminal Server plugin</summary>
    public interface ITTSPlugin
    {
        /// <summary>
        /// The name of the Plugin
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The version of the Plugin
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Author of the Plugin
        /// </summary>
        string Authour { get; }

        /// <summary>
        /// Description of this plugin
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Does this plugin need network acess to work
        /// </summary>
        bool RequiresNetwork { get; }

        /// <summary>
        /// This causes the plugin to run over and over again in its own thread
        /// </summary>
        bool Recurring { get; }

        bool RequiresInternet { get; }

        /// <summary>
        /// Settable by the caller, so whoever runs the plugin can record that it has already
        /// executed.
        /// </summary>
        bool Executed { get; set; }

        bool Enabled { get; set; }

        /// <summary>
        /// Returns a success flag rather than throwing, leaving the caller to decide what a failed
        /// start means.
        /// </summary>
        bool Initialise();

        /// <summary>
        /// The plugin's work, with its outcome handed back as text.
        /// </summary>
        string PluginLogic();
    }
}
