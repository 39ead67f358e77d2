/*
 * Holds one translated-text table, loaded from a PO-format TextAsset in Resources and keyed by
 * msgid. LoadLanguage parses msgid/msgstr lines into a static Hashtable. GetText returns the
 * translation for a key, or the key itself when there is none, so untranslated text shows the
 * source string. Each GetText call made before any LoadLanguage call invokes OnFirstUsed, which
 * lets the caller load a language at that point.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

namespace BeltaVel.Tool
{
    public class LocalizationTool : MonoBehaviour
    {
        /* load the text when the text using first time automaticly,
         * if you not load text manual before using... */
        public static System.Action OnFirstUsed;

        /// <summary>
        /// Set by the first LoadLanguage call whatever its outcome, and never cleared, so only one
        /// load happens per run.
        /// </summary>
        static bool languageLoaded = false;
        private static Hashtable textTable;

        private LocalizationTool() { }

        /// <summary>
        /// load the language file, file came from get textts which is PO file format,
        /// it must resident in the resource folder. and the fileFullPath must contain
        /// the resource path, for example teh file 'intro_en.txt', it path is 
        /// "text/intro/intro_en'.
        /// </summary>
        /// <returns><c>true</c>, if nuccess, <c>false</c> otherwise.</returns>
        /// <param name="fileFullPath">file full path.</param>
        public static bool LoadLanguage(string fileFullPath)
        {
            if (languageLoaded)
            {
                return false;
            }

            languageLoaded = true;

            // A null path empties the table, so GetText returns keys unchanged. Even so, the
            // loaded flag is already set.
            if (fileFullPath == null)
            {
                Debug.Log("[TextTool] loading default language.");

                //cancel replace and back default
                textTable = null;

                return false;
            }

            //load file from resource
            TextAsset ta = (TextAsset)Resources.Load(fileFullPath, typeof(TextAsset));

            if (ta == null)
            {
                Debug.LogError("[TextTool] " + fileFullPath + " file not found.");
                return false;
            }

            Debug.Log("[TextTool] loading: " + fileFullPath);

            //create text table instance
            if (textTable == null)
            {
                textTable = new Hashtable();
            }

            textTable.Clear();

            //parse file
            StringReader sr = new StringReader(ta.text);

            string id = null;
            string content = null;
            string tempStr;

            while ((tempStr = sr.ReadLine()) != null)
            {
                if (tempStr.StartsWith("msgid \""))
                {
                    //PO file format is: msgid ""
                    id = tempStr.Substring(7, tempStr.Length - 8);
                    id = id.Replace("\\n", "\n");
                    continue;
                }

                if (tempStr.StartsWith("msgstr \""))
                {
                    //PO file format is : msgstr ""
                    content = tempStr.Substring(8, tempStr.Length - 9);

                    // Appends the following lines, with every quote character removed, until a
                    // blank line or the end of the file. The line that stops the loop is consumed.
                    while (!string.IsNullOrEmpty(tempStr = sr.ReadLine()))
                    {
                        tempStr = tempStr.Replace("\"", "");
                        content += tempStr;
                    }

                    content = content.Replace("\\n", "\n");

                    //add to dictionary
                    if (id != null)
                    {
                        // Hashtable.Add throws ArgumentException on a duplicate msgid.
                        textTable.Add(id, content);

                        content = null;
                        id = null;
                    }
                    continue;
                }

                //add to dictionary
                if (id != null && content != null)
                {
                    // Hashtable.Add throws ArgumentException on a duplicate msgid.
                    textTable.Add(id, content);
                    
                    content = null;
                    id = null;
                }
            }

            sr.Close();

            return true;
        }

        public static string GetText(string key)
        {
            if (!languageLoaded)
            {
                if (OnFirstUsed != null)
                {
                    OnFirstUsed();
                }
            }

            if (key != null && textTable != null)
            {
                if (textTable.ContainsKey(key))
                {
                    string temp = (string)textTable[key];
                        
                    // An empty translation is ignored and the key is returned instead.
                    if (temp.Length > 0)
                    {
                        key = temp;
                    }
                }
            }
            
            return key;
        }

        /// <summary>
        /// Unlike GetText, this never invokes OnFirstUsed.
        /// </summary>
        public static bool HasKey(string key)
        {
            if (key != null && textTable != null)
            {
                return textTable.ContainsKey(key);
            }

            return false;
        }
    }
}
