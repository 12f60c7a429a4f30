/*
 * Rewrites an HTML string in place by running one of two ordered tables of text replacements over
 * it, chosen by which marker texts the string contains. CleanHtmlBody tests the markers and hands
 * the string by reference to ApplyReplacements. ApplyReplacements looks up each row's find and
 * replacement text through Strings.Get and replaces every occurrence. Rows run top to bottom, so
 * each row works on the text left by the rows above it.
 */
using System;
using System.Windows.Forms;
using A;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Marks a row whose matched text is deleted rather than replaced. ApplyReplacements tests
        /// for it before any lookup, so -1 never reaches Strings.Get.
        /// </summary>
        private const int NoText = -1;

        /// <summary>
        /// Each row is {id of text to find, id of replacement or NoText}; used only on the first
        /// branch of CleanHtmlBody. Row order is part of the behaviour, since a later row can match
        /// text that an earlier row inserted.
        /// </summary>
        private static readonly int[,] DoctypeReplacements =
        {
            { 42457, NoText }, { 42470, 42483 }, { 42486, 42499 }, { 42502, 42515 },
            { 42518, 42531 }, { 42534, 42547 }, { 42550, 42563 }, { 42566, 42579 },
            { 42582, 42595 }, { 42598, 42611 }, { 42614, 42627 }, { 42630, 42643 },
            { 42646, 42659 }, { 42662, NoText }, { 42675, 42688 }, { 42691, 42704 },
            { 42707, 42720 }, { 42723, 42736 }, { 42739, 42752 }, { 42755, 42768 },
            { 42771, 42784 }, { 42787, 42800 }, { 42803, 42816 }, { 42819, 42832 },
            { 42835, 42848 }, { 42851, 42864 }, { 42867, 42880 }, { 42883, 42896 },
            { 42899, 42912 }, { 42915, 42928 }, { 42931, 42944 }, { 42947, 42960 },
            { 42963, 42976 }, { 42979, 42992 }, { 42995, 43008 }, { 43011, 43024 },
            { 43027, 43040 }, { 43043, 43056 }, { 43059, 43072 }, { 43075, 43088 },
            { 43091, 43104 }, { 43107, 43120 }, { 43123, 43136 }, { 43139, 43152 },
            { 43155, 43168 }, { 43171, 43184 }, { 43187, 43200 }, { 43203, 43216 },
            { 43219, 43232 }, { 43235, 43248 }, { 43251, 43264 }, { 43267, 43280 },
            { 43283, 43296 }, { 43299, 43312 }, { 43315, 43328 }, { 43331, NoText },
            { 43344, 43357 }, { 43360, 43373 }, { 43376, 43389 }, { 43392, 43405 },
            { 43408, 43421 }, { 43424, 43437 }, { 43440, 43453 }, { 43456, 43469 },
            { 43472, 43485 }, { 43488, 43501 }, { 43504, 43517 }, { 43520, 43533 },
            { 43536, 43549 }, { 43552, 43565 }, { 43568, 43581 }, { 43584, 43597 },
            { 43600, 43613 }, { 43616, 43629 }, { 43632, 43645 }, { 43648, 43661 },
            { 43664, 43677 }, { 43680, 43693 }, { 43696, 43709 }, { 43712, 43725 },
            { 43728, 43741 }, { 43744, 43757 }, { 43760, 43773 }, { 43776, 43789 },
            { 43792, 43805 }, { 43808, 43821 }, { 43824, 43837 }, { 43840, 43853 },
            { 43856, 43869 }, { 43872, 43885 }, { 43888, 43901 }, { 43904, 43917 },
            { 43920, 43933 }, { 43936, 43949 }, { 43952, 43965 }, { 43968, 43981 },
            { 43984, 44003 }, { 44006, NoText }, { 44025, NoText }, { 7503, 31485 }
        };

        /// <summary>
        /// Same row layout, applied only when neither of the first two markers is present but the
        /// 37939 text is. Several rows share replacement ids with the table above, so both paths
        /// can produce the same output text.
        /// </summary>
        private static readonly int[,] PlainReplacements =
        {
            { 44028, 44025 }, { 44039, 43248 }, { 44050, 43264 }, { 44061, 43280 },
            { 44072, 43296 }, { 44083, 43312 }, { 44094, 43328 }, { 44105, 43357 },
            { 44116, 43373 }, { 44127, 43389 }, { 44138, 43405 }, { 44149, 43421 },
            { 44160, NoText }, { 44171, 43485 }, { 44182, 43501 }, { 44193, 43517 },
            { 44204, 43533 }, { 44215, 43549 }, { 44226, 43565 }, { 44237, NoText },
            { 44248, 43597 }, { 44259, 43613 }, { 44270, 43120 }, { 44281, 43629 },
            { 44292, 43645 }, { 44303, 43661 }, { 44314, 43677 }, { 44325, 43693 },
            { 44336, 43709 }, { 44347, 43725 }, { 44358, 44025 }, { 44369, 43757 },
            { 44380, 43773 }, { 44391, 43789 }, { 44402, 43805 }, { 44413, 43821 },
            { 44424, 43837 }, { 44435, NoText }, { 44446, 43869 }, { 44457, 43885 },
            { 44468, 43901 }, { 44479, 43917 }, { 44490, 43933 }, { 44501, 43981 },
            { 44512, NoText }, { 44523, NoText }, { 44534, NoText }, { 44545, NoText },
            { 44556, NoText }, { 44567, NoText }, { 44578, NoText }, { 44589, 42627 },
            { 44600, NoText }, { 44611, NoText }, { 44622, 16869 }, { 44633, NoText },
            { 44644, NoText }, { 44655, NoText }, { 44666, NoText }, { 44677, NoText },
            { 44688, NoText }, { 44699, NoText }, { 44710, NoText }, { 44721, NoText },
            { 44732, 42880 }, { 44743, NoText }, { 44754, NoText }, { 44765, NoText },
            { 44776, 44787 }, { 44790, 7500 }, { 44801, 44812 }, { 44815, 44826 },
            { 44829, 7503 }, { 44840, 44851 }, { 44856, 44867 }, { 44870, 37707 },
            { 44881, 44892 }, { 44895, 44906 }, { 44909, 44920 }, { 44923, 37939 },
            { 44934, 1117 }, { 44945, 37710 }, { 44956, 38039 }, { 44967, 42454 },
            { 44978, 37886 }, { 44989, 45000 }, { 45003, 45014 }, { 45017, 45028 },
            { 45031, NoText }, { 45042, 45053 }, { 45056, 45067 }, { 45070, 42992 },
            { 45081, 45092 }, { 45095, 45106 }, { 45109, 45120 }, { 45123, 45134 },
            { 45137, 45148 }, { 45151, 43184 }, { 44325, 43693 }, { 45162, 45173 },
            { 45176, 45187 }, { 45190, 45201 }, { 45204, 45215 }, { 45218, 45229 },
            { 45232, 45243 }, { 45246, 45257 }, { 45260, 45271 }, { 45274, 45285 },
            { 45288, 45299 }, { 45302, 43437 }, { 45313, 45324 }, { 45042, 45053 }
        };

        /// <summary>
        /// Takes the string by reference so replacements are written back to the caller's variable.
        /// At most one table is applied per call, and if no marker matches, the string is left
        /// untouched.
        /// </summary>
        private void CleanHtmlBody(ref string html)
        {
            // A null html throws on the first IndexOf and is caught, leaving it null. An exception
            // partway through ApplyReplacements keeps the rows already applied, because html is
            // reassigned after each row.
            try
            {
                // Either marker, matched ordinally ignoring case, sends the string down this
                // branch even if the inner check then fails and nothing is applied. The plain
                // table is considered only when both markers are absent.
                if (html.IndexOf(Strings.Get(42433), 0, StringComparison.OrdinalIgnoreCase) >= 0 || html.IndexOf(Strings.Get(8453), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // This overload takes no StringComparison, so the match is case-sensitive and
                    // culture-sensitive, unlike the test above.
                    if (html.IndexOf(Strings.Get(42454), 0) >= 0)
                    {
                        ApplyReplacements(ref html, DoctypeReplacements);
                    }
                }
                else
                {
                    // A match anywhere, index 0 included, applies the plain rows.
                    if (html.IndexOf(Strings.Get(37939), 0) >= 0)
                    {
                        ApplyReplacements(ref html, PlainReplacements);
                    }
                }
            }
            catch
            {
                // ignore
            }
        }

        private static void ApplyReplacements(ref string html, int[,] pairs)
        {
            // GetLength(0) is the row count; column 0 holds the find id and column 1 the
            // replacement id.
            for (int i = 0; i < pairs.GetLength(0); i++)
            {
                string oldValue = Strings.Get(pairs[i, 0]);
                // Example: row {42457, NoText} gives newValue "", so every occurrence of text
                // 42457 is removed; row {42470, 42483} swaps text 42470 for text 42483.
                string newValue = pairs[i, 1] == NoText ? "" : Strings.Get(pairs[i, 1]);
                // String.Replace matches ordinally and case-sensitively and replaces every
                // occurrence. Writing the result back to html makes the next row see this row's
                // output.
                html = html.Replace(oldValue, newValue);
            }
        }
    }
}
