using System;
using TTSPluginDefinition;
using System.Threading;
using Microsoft.Win32;
using System.ComponentModel;

namespace QuoteOfTheDay
{
    [TTSPlugin(TTSPluginType.Timer)]
    class QuoteOfTheDayPlugin : ITTSPlugin
    {
        #region ITTSPlugin Members

        public string Name
        {
            get { return "QuoteOfTheDay"; }
        }

        public string Version
        {
            get { return "1.0.0.0"; }
        }

        public string Authour
        {
            get { return "Calravan Developments"; }
        }

        public string Description
        {
            get { return "This plugin gives you a daily quote."; }
        }

        public bool RequiresNetwork
        {
            // The plugin needs the Internet rather than a local network, which RequiresInternet
            // reports instead.
            get { return false; }
        }

        public bool Recurring
        {
            get { return false; }
        }

        public bool RequiresInternet
        {
            get { return true; }
        }

        bool _Executed;
        public bool Executed
        {
            get { return _Executed; }
            set { _Executed = value; }
        }

        bool _Enabled;
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                // Setting Enabled writes the value to user settings and saves at once, so the
                // choice survives a restart and is read back by Initialise.
                QuoteOfTheDay.Properties.Settings.Default.Enabled = value;
                QuoteOfTheDay.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Initialise the plugin
        /// </summary>
        /// <returns>true</returns>
        /// <exception cref="">No exceptions thrown</exception>
        public bool Initialise()
        {
            try
            {
                // Only the saved setting is read here; no network call is made, so Initialise
                // stays quick and works offline.
                _Enabled = QuoteOfTheDay.Properties.Settings.Default.Enabled;
                return true;
            }
            catch (Exception)
            {
                // We don't want to throw an exception so catch any errors and return false
                return false;
            }
        }

        /// <summary>
        /// Get the quote of the day
        /// </summary>
        /// <returns>the quote and its author or "" if it could not be fetched</returns>
        /// <exception cref="">No exceptions thrown</exception>
        public string PluginLogic()
        {
            try
            {
                // Dispose releases the proxy on every path, including when GetQuote throws, so
                // repeated timer runs do not leave web service clients open.
                using (com.swanandmokashi.www.QuoteofTheDay Service = new QuoteOfTheDay.com.swanandmokashi.www.QuoteofTheDay() )
                {
                    com.swanandmokashi.www.Quotes Quote = Service.GetQuote();
                    // A null quote object or a missing field ends in the catch below or in an
                    // empty part of the sentence; either way nothing is thrown to the host.
                    return "Quote of the day is by, " + Quote.Author + ", " + Quote.QuoteOfTheDay;
                }
            }
            catch (Exception)
            {
                // We don't want to throw an exception so catch any errors and return an empty string
                return "";
            }
        }

        #endregion
    }
}
