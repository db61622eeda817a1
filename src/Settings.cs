/*
 * Holds the language settings and the loaded dictionaries, and raises change notifications. The
 * constructor adds five languages with keys 1 to 5 and loads one dictionary per source language
 * through MyDictionary.readDictionaryFromTable. It also fills two maps of table names with the
 * same keys, so keys line up across Languages, DicitionaryList and both icon maps. Setting
 * InitalLanguage raises initalLanguageChanged, and setting any TranslateTo flag raises
 * toTranslateLanguagesChanged, even when the value does not change. Members marked
 * ExcludeFromSerialization are left out when the object is serialized with the Polenter
 * serializer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.DetailView;
using Resco.Controls.CommonControls; 
 

namespace GourmetDictionary
{
    /// <summary>
    /// Funktion: Speichern der Einstellungen, des Wörterbuches sowie der Sprachen
    /// </summary>
    public class Settings
    {
        private Dictionary<int, string> _languages;
        /// <summary>
        /// Maps a language key to the string-to-int dictionary read for that source language.
        /// </summary>
        public Dictionary<int, Dictionary<string, int>> DicitionaryList;
        /// <summary>
        /// Table names for the direction from one language to the others, keyed like Languages.
        /// </summary>
        [Polenter.Serialization.ExcludeFromSerialization]
        public Dictionary<int, string> iconDictionaryListe1 { get; set; }
        /// <summary>
        /// Table names for the direction from the other languages to one language, keyed like
        /// Languages.
        /// </summary>
        [Polenter.Serialization.ExcludeFromSerialization]
        public Dictionary<int, string> iconDictionaryListe2 { get; set; }
        int _initalLanguage; 
        public int IFaktor;

        /// <summary>
        /// All five start as true, so every language is selected until a setter clears one.
        /// </summary>
        bool _translateToGerman, _translateToEnglish, _translateToFrench, _translateToSpanish, _translateToItalian;
        /// <summary>
        /// Backing delegates for the two events; they stay null while nobody has subscribed, which
        /// is why each setter checks for null before invoking.
        /// </summary>
        Settings.initialLanguageChangedHandler _initalLanguageChanged = null;
        Settings.toTranslateLanguagesChangedHandler _toTranslateLanguagesChanged = null;

        /// <summary>
        /// Custom add and remove combine handlers into the backing field so the setters can invoke
        /// it directly; removing a handler that was never added leaves the field unchanged.
        /// </summary>
        public event initialLanguageChangedHandler initalLanguageChanged
        {
            add
            {
                _initalLanguageChanged = (Settings.initialLanguageChangedHandler)Delegate.Combine(_initalLanguageChanged, value);
            }
            remove
            {
                _initalLanguageChanged = (Settings.initialLanguageChangedHandler)Delegate.Remove(_initalLanguageChanged, value);
            }
        }

        public event toTranslateLanguagesChangedHandler toTranslateLanguagesChanged
        {
            add
            {
                _toTranslateLanguagesChanged = (Settings.toTranslateLanguagesChangedHandler)Delegate.Combine(_toTranslateLanguagesChanged, value);
            }
            remove
            {
                _toTranslateLanguagesChanged = (Settings.toTranslateLanguagesChangedHandler)Delegate.Remove(_toTranslateLanguagesChanged, value);
            }
        }


        /// <summary>
        /// Initialisierung der Sprachen und Wörterbücher
        /// </summary>
        public Settings()
        {
            // Set through the property, but no handler can be attached yet, so no event fires
            // during construction.
            InitalLanguage = 1;
            IFaktor = -1;

            _translateToGerman = true;
            _translateToEnglish = true;
            _translateToFrench = true;
            _translateToSpanish = true;
            _translateToItalian = true;
            // Keys 1 to 5 here must match the keys used below for DicitionaryList and both icon
            // maps.
            Languages = new Dictionary<int, string>();
            Languages.Add(1, "Deutsch");
            Languages.Add(2,"Englisch");
            Languages.Add(3, "Französisch");
            Languages.Add(4, "Spanisch");
            Languages.Add(5, "Italienisch");

            DicitionaryList = new Dictionary<int, Dictionary<string, int>>();
            // Five tables are read on every construction of Settings.
            DicitionaryList.Add(1,MyDictionary.readDictionaryFromTable("DictionaryGermanToOtherLanguages"));
            DicitionaryList.Add(2,MyDictionary.readDictionaryFromTable("DictionaryEnglishToOtherLanguages"));
            DicitionaryList.Add(3,MyDictionary.readDictionaryFromTable("DictionaryFrenchToOtherLanguages"));
            DicitionaryList.Add(4,MyDictionary.readDictionaryFromTable("DictionarySpanishToOtherLanguages"));
            DicitionaryList.Add(5,MyDictionary.readDictionaryFromTable("DictionaryItalianToOtherLanguages"));

            iconDictionaryListe1 = new Dictionary<int, string>();
            iconDictionaryListe1.Add(1,"DictionaryGermanToOtherLanguages"); 
            iconDictionaryListe1.Add(2,"DictionaryEnglishToOtherLanguages"); 
            iconDictionaryListe1.Add(3,"DictionaryFrenchToOtherLanguages"); 
            iconDictionaryListe1.Add(4, "DictionarySpanishToOtherLanguages");
            iconDictionaryListe1.Add(5, "DictionaryItalianToOtherLanguages");

            iconDictionaryListe2 = new Dictionary<int, string>();
            iconDictionaryListe2.Add(1, "DictionaryOtherLanguagesToGerman");
            iconDictionaryListe2.Add(2, "DictionaryOtherLanguagesToEnglish");
            iconDictionaryListe2.Add(3, "DictionaryOtherLanguagesToFrench");
            iconDictionaryListe2.Add(4, "DictionaryOtherLanguagesToSpanish");
            iconDictionaryListe2.Add(5, "DictionaryOtherLanguagesToItalian"); 
        }

        [Polenter.Serialization.ExcludeFromSerialization]
        public Dictionary<int, string> Languages
        {
            get { return _languages; }
            set { _languages = value; }
        }

        public int InitalLanguage
        {
            get
            {
                return _initalLanguage;
            }

            set
            {
                _initalLanguage = value;
                // Handlers run synchronously after the new value is stored, so reading
                // InitalLanguage inside a handler already gives the new key.
                if (this._initalLanguageChanged != null)
                {
                    this._initalLanguageChanged();
                }
            }
        }

        public bool TranslateToGerman
        {
            get
            {
                return this._translateToGerman;
            }
            set
            {
                this._translateToGerman = value;
                // The same argument-less event fires for all five flags, so a handler cannot tell
                // which flag changed and has to read them all again.
                if (this._toTranslateLanguagesChanged != null)
                {
                    this._toTranslateLanguagesChanged();
                }
            }
        }

        public bool TranslateToEnglish
        {
            get
            {
                return _translateToEnglish;
            }
            set
            {
                this._translateToEnglish = value;
                if (this._toTranslateLanguagesChanged != null)
                {
                    this._toTranslateLanguagesChanged();
                }
            }
        }

        public bool TranslateToFrench
        {
            get
            {
                return _translateToFrench;
            }
            set
            {
                this._translateToFrench = value;
                if (this._toTranslateLanguagesChanged != null)
                {
                    this._toTranslateLanguagesChanged();
                }
            }
        }

        public bool TranslateToSpanish
        {
            get
            {
                return this._translateToSpanish;
            }
            set
            {
                this._translateToSpanish = value;
                if (this._toTranslateLanguagesChanged != null)
                {
                    this._toTranslateLanguagesChanged();
                }
            }
        }

        public bool TranslateToItalian
        {
            get
            {
                return _translateToItalian;
            }
            set
            {
                this._translateToItalian = value;
                if (this._toTranslateLanguagesChanged != null)
                {
                    this._toTranslateLanguagesChanged();
                }
            }
        }

        /// <summary>
        /// Neither delegate takes arguments, so the notification does not carry the new value.
        /// </summary>
        public delegate void initialLanguageChangedHandler();
        public delegate void toTranslateLanguagesChangedHandler();
    }
}
