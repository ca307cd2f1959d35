/*
 * Keeps one lazily created localization object that holds the active culture name. Setting that
 * name applies it to the current thread's culture and UI culture, loads a strings file named after
 * the culture from the application folder, and notifies DataModule. The number and currency format
 * properties pick whole-unit patterns when the culture is exactly "hu-HU" and two-decimal patterns
 * otherwise. The constructor starts the chain once by assigning the thread's current culture name.
 */
using System;
using System.Globalization;
using System.Threading;
using BudgetAtHome.Classes;

namespace BudgetAtHome.Classes
{
    public class Localization
    {
        private static Localization? _current;

        /// <summary>
        /// Built on first read; later reads return the same instance.
        /// </summary>
        public static Localization Current
        {
            get
            {
                if (_current == null)
                    _current = new Localization();
                return _current;
            }
        }
        public string Delimiter { get { return "$$"; } }
        /// <summary>
        /// Plain string equality, so only the exact name "hu-HU" counts as default.
        /// </summary>
        public bool IsDefault { get { return CurrentCulture == VeryDefaultUILanguage; } }
        public string CurrentCulture
        {
            get => _currentCulture;
            // Every assignment reloads strings, even when the value is unchanged.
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
                if (!IsDefault)
                    return "n2";
                else
                    return "n0";
            }
        }
        public string CurrFormat
        {
            get
            {
                if (!IsDefault)
                    return "c2";
                else
                    return "c0";
            }
        }
        public string Currency { get { return ".-"; } }
        /// <summary>
        /// The quoted ",-" is appended literally after a grouped number, so 1234 becomes "1,234,-"
        /// when the group separator is a comma.
        /// </summary>
        public string MonthTreeValuesFormatString
        {
            get
            {
                if (!IsDefault)
                    return "#,#0.00',-'";
                else
                    return "#,#0',-'";
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this already holds the thread
        /// culture name before CultureChanged runs.
        /// </summary>
        private string _currentCulture = Thread.CurrentThread.CurrentCulture.Name;
        private readonly StringsDictionary _strings = new();
        private const string VeryDefaultUILanguage = "hu-HU";
         
        public Localization()
        {
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            // Goes through the property rather than the field so CultureChanged runs and strings
            // are loaded during construction.
            CurrentCulture = Thread.CurrentThread.CurrentCulture.Name;
        }
        /// <summary>
        /// Returns an empty string for a missing key, a null value or any exception, so callers
        /// never get null.
        /// </summary>
        public string Get(string key)
        {
            try
            {
                string value = string.Empty;
                _strings.TryGetValue(key, out value);
                if (value == null)
                    value = string.Empty;
                return value;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
        private void CultureChanged()
        {
            if (string.IsNullOrEmpty(CurrentCulture))
                return;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(CurrentCulture);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(CurrentCulture);
            // For "hu-HU" this reads "hu-HU.txt" in the application folder.
            string fileName = string.Format("{0}\\{1}.txt", Functions.GetApplicationPath(), CurrentCulture);
            _strings.FillStringsFromText(fileName);
            // Skipped while DataModule.Current is null.
            DataModule.Current?.CultureChanged(CurrentCulture);
        }
    }
}
