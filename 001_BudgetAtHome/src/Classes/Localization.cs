/*
 * Holds one shared localization instance that tracks a culture name, applies it to the current
 * thread and loads that culture's strings from a text file in the application folder. Setting
 * CurrentCulture triggers the reload and then tells DataModule.Current about the change, if there
 * is one. Number, currency and month-tree format strings switch between zero decimals for the
 * "hu-HU" default and two decimals for any other culture.
 */
using BudgetAtHomeDesktop.Common;
using System;
using System.Globalization;
using System.Threading;

namespace BudgetAtHome.Classes
{
    public class Localization
    {
        #region Field

        /// <summary>
        /// Set directly, bypassing the property, so no strings load until the constructor assigns
        /// CurrentCulture.
        /// </summary>
        private string _currentCulture = Thread.CurrentThread.CurrentCulture.Name;
        private readonly StringsDictionary _strings = new StringsDictionary();
        private static Localization? _current = null;
        private const string VeryDefaultUILanguage = "hu-HU";


        #endregion

        #region Properties

        /// <summary>
        /// Created lazily on first read; the constructor's property assignment loads the strings at
        /// that point.
        /// </summary>
        public static Localization Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new();
                }
                return _current;
            }

        }

        public string Delimiter
        {
            get
            {
                return "$$";
            }
        }

        public bool IsDefault
        {
            get
            {
                return (CurrentCulture == VeryDefaultUILanguage);
            }
        }

        public string CurrentCulture
        {
            get { return _currentCulture; }
            // Every assignment reloads the strings file, even if the name is unchanged.
            set
            {
                _currentCulture = value;
                CultureChanged();
            }
        }

        public string NumFormat
        {
            get
            {
                if (IsDefault == true)
                {
                    return "n0";
                }
                else
                {
                    return "n2";
                }
            }
        }
        public string CurrFormat
        {
            get
            {
                if (IsDefault == true)
                {
                    return "c0";
                }
                else
                {
                    return "c2";
                }
            }
        }
        public string Currency { get { return ".-"; } }

        /// <summary>
        /// The quoted ",-" is a literal suffix: with "en-US", 1234.5 formats as "1,234.50,-" for
        /// non-default cultures.
        /// </summary>
        public string MonthTreeValuesFormatString 
        {
            get
            {
                if (IsDefault == true)
                {
                    return "#,#0',-'";
                }
                else
                {
                    return "#,#0.00',-'";
                }
            }
        }
        #endregion

        #region Constructor
        public Localization()
        {
            // Copies the culture to the UI thread before the property setter replaces both.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            CurrentCulture = Thread.CurrentThread.CurrentCulture.Name;
        }

        #endregion

        #region Methods

        /// <summary>
        /// A missing key, null value or thrown exception all return an empty string.
        /// </summary>
        public string Get(string key)
        {
            try
            {
                string? value = string.Empty;
                _strings.TryGetValue(key, out value);
                if (value == null) value = string.Empty;
                return value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private void CultureChanged()
        {
            // An empty name is stored but changes no thread culture and loads no file.
            if (string.IsNullOrEmpty(CurrentCulture) == true) return;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(CurrentCulture);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(CurrentCulture);
            // For culture "hu-HU" this reads "<application path>/hu-HU.txt".
            string fileName = Path.Combine(Functions.GetApplicationPath(), CurrentCulture + ".txt");
            _strings.FillStringsFromText(fileName);
            DataModule.Current?.CultureChanged(CurrentCulture);
        }

        #endregion
    }


}
