using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace TagCloud
{
    /// <summary>
    /// What the text and HTML readers share: words, stop words and the language of a page.
    /// </summary>
    public static class TXTHandling
    {
        // Articles, pronouns, prepositions, conjunctions and auxiliary verbs
        static readonly HashSet<string> GermanStopWords = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase)
        {
            "der", "die", "das", "den", "dem", "des", "ein", "eine", "einer", "eines", "einem", "einen",
            "ich", "du", "er", "sie", "es", "wir", "ihr", "mich", "mir", "dich", "dir", "sich", "uns", "euch",
            "in", "im", "an", "am", "auf", "aus", "bei", "mit", "nach", "von", "vom", "zu", "zum", "zur",
            "für", "über", "unter", "vor", "durch", "um", "und", "oder", "aber", "denn", "dass", "daß", "wenn", "als", "wie",
            "ist", "sind", "war", "waren", "bin", "bist", "sein", "hat", "haben", "hatte", "wird", "werden", "wurde", "kann", "nicht"
        };

        static readonly HashSet<string> EnglishStopWords = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase)
        {
            "the", "a", "an", "this", "that", "these", "those",
            "i", "you", "he", "she", "it", "we", "they", "me", "him", "her", "us", "them", "my", "your", "his", "its", "our", "their",
            "in", "on", "at", "by", "for", "with", "from", "of", "to", "into", "about", "over", "under",
            "and", "or", "but", "if", "as", "than", "so", "because",
            "is", "are", "was", "were", "be", "been", "am", "have", "has", "had", "do", "does", "did", "will", "would", "can", "could", "not"
        };

        /// <summary>
        /// Splits a text into its words, runs of letters.
        /// </summary>
        public static IEnumerable<string> GetWords(string Text)
        {
            foreach (Match Word in Regex.Matches(Text, @"\p{L}+"))
                yield return Word.Value;
        }

        public static bool IsStopWord(string Word, TagCloudControl.TextLanguage Language)
        {
            if (Language == TagCloudControl.TextLanguage.German)
                return GermanStopWords.Contains(Word);
            return EnglishStopWords.Contains(Word);
        }

        /// <summary>
        /// Reads a file as UTF-8; false when it cannot be read.
        /// </summary>
        public static bool ReadText(string Filename, out string Text)
        {
            try
            {
                Text = File.ReadAllText(Filename, Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                Text = null;
                return false;
            }
        }

        /// <summary>
        /// Success is true for a readable .htm or .html file whose html element names German or
        /// English; otherwise Language is English.
        /// </summary>
        public static void GetFileTypeAndLanguage(string Filename, out bool Success, out TagCloudControl.TextLanguage Language)
        {
            Success = false;
            Language = TagCloudControl.TextLanguage.English;
            string Extension = Path.GetExtension(Filename).ToLowerInvariant();
            string Html;
            if ((Extension != ".htm" && Extension != ".html") || !ReadText(Filename, out Html))
                return;
            Match Lang = Regex.Match(Html, @"<html\b[^>]*\blang\s*=\s*[""']?(de|en)", RegexOptions.IgnoreCase);
            if (!Lang.Success)
                return;
            if (Lang.Groups[1].Value.ToLowerInvariant() == "de")
                Language = TagCloudControl.TextLanguage.German;
            Success = true;
        }
    }
}
