/*
 * Builds and edits the digit text shown while typing: WritingNumbers appends a digit, replacing a
 * lone "0" so no leading zero stays, and the Remove helpers strip a character or a regex match
 * from a string. All methods are static and share no state.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace calculator_repari
{
    class WorkWithText
    {
        public static string WritingNumbers(int number, string text)
        {
            if (text.Length >= 1)
            {
                // For "0," the digit goes after the comma, so 5 gives "0,5"; a lone "0" is instead
                // replaced, so 5 gives "5".
                if (text[0] == '0' && text == "0,")
                    text += number;
                else if (text == "0")
                {
                    text = RemoveFirstChar(text, '0');
                    text += number;
                }
                else
                    text += number;
            }
            else if (text.Length == 0)
                text += number;
            return text;
        }

        /// <summary>
        /// Turns a lone "0" into an empty string and returns any other text unchanged.
        /// </summary>
        public static string SortWritingNumbers(int number, string text)
        {
            if (text.Length >= 1)
            {
                if (text == "0")
                    text = RemoveFirstChar(text, '0');
            }
            return text;
        }

        /// <summary>
        /// Removes the last occurrence of the character; a text without it comes back unchanged.
        /// </summary>
        public static string RemoveLastChar(string text, char charToRemove)
        {
            int index = text.LastIndexOf(charToRemove);
            return index < 0 ? text : text.Remove(index, 1);
        }

        /// <summary>
        /// Only acts when the character appears at index zero.
        /// </summary>
        public static string RemoveFirstChar(string text, char charToRemove)
        {
            // The character becomes a regex pattern, and only a match at index zero is removed, so
            // "0,5" gives ",5" while "50" comes back unchanged.
            Regex expression = new Regex(charToRemove.ToString());
            MatchCollection matches = expression.Matches(text);
            foreach (Match match in matches)
            {
                if (match.Index == 0)
                    return text.Remove(match.Index, match.Length);
            }
            return text;
        }

        //delete "TextMatch" in string.
        public static string RemoveChar(string text, string TextMatch)
        {
            Regex expression = new Regex(TextMatch);
            MatchCollection matches = expression.Matches(text);
            foreach (Match match in matches)
            {
                if (match.Value != "")
                {
                    // Every occurrence of the first non-empty match value is removed, so pattern
                    // "," on "1,2,3" gives "123".
                    return text.Replace(match.Value, "");
                }
            }
            return text;
        }
    }
}
