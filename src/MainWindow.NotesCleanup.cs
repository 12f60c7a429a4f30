/*
 * Rewrites a notes body in place by running one of two fixed lists of ordinal text substitutions,
 * with each search and replacement text fetched from Strings.Get by a numeric key. CleanNotesBody
 * first tests for marker texts to choose a list. The first list runs only when one of two
 * case-insensitive markers and a third marker are all present. The second runs only when neither
 * of the first two markers appears but a fourth does. Every step reassigns the ref parameter, so
 * later steps see the output of earlier ones, and any exception is swallowed, keeping whatever
 * substitutions were already made.
 */
using System;
using System.Windows.Forms;
using A;
namespace PSTConverterWizard
{
	public partial class MainWindow : Form
	{
        /// <summary>
        /// Returns nothing; the caller sees the rewritten body through its own variable passed by
        /// ref. When no marker matches, Notes comes back exactly as passed in. A null Notes makes
        /// the first IndexOf throw NullReferenceException, which the catch absorbs, so the variable
        /// stays null.
        /// </summary>
        private void CleanNotesBody(ref string Notes)
        {
            // The empty catch covers every exception from the lookups, the IndexOf tests and the
            // Replace calls. Each Replace result is assigned before the next call, so a throw
            // midway keeps all earlier substitutions and silently skips the rest. String.Replace
            // throws this way when handed a null or empty search text. The caller gets no signal
            // that the list was cut short.
            try
            {
                // Finding either marker anywhere from index 0 commits to this branch, with
                // OrdinalIgnoreCase so letter case doesn't matter. If the inner test then fails,
                // the else-if below is never tried and the text is returned unchanged. Example: a
                // body holding the key-42433 marker in any casing but no key-42454 text gets no
                // substitution at all.
                if (Notes.IndexOf(Strings.Get(42433), 0, StringComparison.OrdinalIgnoreCase) >= 0 || Notes.IndexOf(Strings.Get(8453), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // This IndexOf overload takes no StringComparison, so it compares using the
                    // current culture. That differs from the case-insensitive ordinal test above
                    // and from the ordinal Replace calls below, so a match here does not promise
                    // that any later search text matches ordinally.
                    if (Notes.IndexOf(Strings.Get(42454), 0) >= 0)
                    {
                        // Substitutions run strictly top to bottom, and each String.Replace swaps
                        // every non-overlapping, case-sensitive ordinal occurrence. This deletion
                        // comes first, so every later step sees the text on either side of each
                        // removed piece joined together. A search text that was split by the
                        // deleted text can therefore match afterwards.
                        Notes = Notes.Replace(Strings.Get(42457), "");
                        // Each step builds a new string and scans the whole body, so this list's
                        // 100 Replace calls make about 100 full passes. For a 10,000-character
                        // body that is roughly a million character positions visited. Output of
                        // any step is fair game for every later step, so reordering the list can
                        // change the result.
                        Notes = Notes.Replace(Strings.Get(42470), Strings.Get(42483));
                        Notes = Notes.Replace(Strings.Get(42486), Strings.Get(42499));
                        Notes = Notes.Replace(Strings.Get(42502), Strings.Get(42515));
                        Notes = Notes.Replace(Strings.Get(42518), Strings.Get(42531));
                        Notes = Notes.Replace(Strings.Get(42534), Strings.Get(42547));
                        Notes = Notes.Replace(Strings.Get(42550), Strings.Get(42563));
                        Notes = Notes.Replace(Strings.Get(42566), Strings.Get(42579));
                        Notes = Notes.Replace(Strings.Get(42582), Strings.Get(42595));
                        Notes = Notes.Replace(Strings.Get(42598), Strings.Get(42611));
                        Notes = Notes.Replace(Strings.Get(42614), Strings.Get(42627));
                        Notes = Notes.Replace(Strings.Get(42630), Strings.Get(42643));
                        Notes = Notes.Replace(Strings.Get(42646), Strings.Get(42659));
                        // Replacing with an empty string deletes every occurrence outright. This
                        // is one of five deletions in this list; the others are the first step and
                        // three steps near the end.
                        Notes = Notes.Replace(Strings.Get(42662), "");
                        Notes = Notes.Replace(Strings.Get(42675), Strings.Get(42688));
                        Notes = Notes.Replace(Strings.Get(42691), Strings.Get(42704));
                        Notes = Notes.Replace(Strings.Get(42707), Strings.Get(42720));
                        Notes = Notes.Replace(Strings.Get(42723), Strings.Get(42736));
                        Notes = Notes.Replace(Strings.Get(42739), Strings.Get(42752));
                        Notes = Notes.Replace(Strings.Get(42755), Strings.Get(42768));
                        Notes = Notes.Replace(Strings.Get(42771), Strings.Get(42784));
                        Notes = Notes.Replace(Strings.Get(42787), Strings.Get(42800));
                        Notes = Notes.Replace(Strings.Get(42803), Strings.Get(42816));
                        Notes = Notes.Replace(Strings.Get(42819), Strings.Get(42832));
                        Notes = Notes.Replace(Strings.Get(42835), Strings.Get(42848));
                        Notes = Notes.Replace(Strings.Get(42851), Strings.Get(42864));
                        Notes = Notes.Replace(Strings.Get(42867), Strings.Get(42880));
                        Notes = Notes.Replace(Strings.Get(42883), Strings.Get(42896));
                        Notes = Notes.Replace(Strings.Get(42899), Strings.Get(42912));
                        Notes = Notes.Replace(Strings.Get(42915), Strings.Get(42928));
                        Notes = Notes.Replace(Strings.Get(42931), Strings.Get(42944));
                        Notes = Notes.Replace(Strings.Get(42947), Strings.Get(42960));
                        Notes = Notes.Replace(Strings.Get(42963), Strings.Get(42976));
                        Notes = Notes.Replace(Strings.Get(42979), Strings.Get(42992));
                        Notes = Notes.Replace(Strings.Get(42995), Strings.Get(43008));
                        Notes = Notes.Replace(Strings.Get(43011), Strings.Get(43024));
                        Notes = Notes.Replace(Strings.Get(43027), Strings.Get(43040));
                        Notes = Notes.Replace(Strings.Get(43043), Strings.Get(43056));
                        Notes = Notes.Replace(Strings.Get(43059), Strings.Get(43072));
                        Notes = Notes.Replace(Strings.Get(43075), Strings.Get(43088));
                        Notes = Notes.Replace(Strings.Get(43091), Strings.Get(43104));
                        Notes = Notes.Replace(Strings.Get(43107), Strings.Get(43120));
                        Notes = Notes.Replace(Strings.Get(43123), Strings.Get(43136));
                        Notes = Notes.Replace(Strings.Get(43139), Strings.Get(43152));
                        Notes = Notes.Replace(Strings.Get(43155), Strings.Get(43168));
                        Notes = Notes.Replace(Strings.Get(43171), Strings.Get(43184));
                        Notes = Notes.Replace(Strings.Get(43187), Strings.Get(43200));
                        Notes = Notes.Replace(Strings.Get(43203), Strings.Get(43216));
                        Notes = Notes.Replace(Strings.Get(43219), Strings.Get(43232));
                        Notes = Notes.Replace(Strings.Get(43235), Strings.Get(43248));
                        Notes = Notes.Replace(Strings.Get(43251), Strings.Get(43264));
                        Notes = Notes.Replace(Strings.Get(43267), Strings.Get(43280));
                        Notes = Notes.Replace(Strings.Get(43283), Strings.Get(43296));
                        Notes = Notes.Replace(Strings.Get(43299), Strings.Get(43312));
                        Notes = Notes.Replace(Strings.Get(43315), Strings.Get(43328));
                        // Another deletion placed among the mappings. Texts removed here are gone
                        // before the steps below search, so none of them can match inside it.
                        Notes = Notes.Replace(Strings.Get(43331), "");
                        Notes = Notes.Replace(Strings.Get(43344), Strings.Get(43357));
                        Notes = Notes.Replace(Strings.Get(43360), Strings.Get(43373));
                        Notes = Notes.Replace(Strings.Get(43376), Strings.Get(43389));
                        Notes = Notes.Replace(Strings.Get(43392), Strings.Get(43405));
                        Notes = Notes.Replace(Strings.Get(43408), Strings.Get(43421));
                        Notes = Notes.Replace(Strings.Get(43424), Strings.Get(43437));
                        Notes = Notes.Replace(Strings.Get(43440), Strings.Get(43453));
                        Notes = Notes.Replace(Strings.Get(43456), Strings.Get(43469));
                        Notes = Notes.Replace(Strings.Get(43472), Strings.Get(43485));
                        Notes = Notes.Replace(Strings.Get(43488), Strings.Get(43501));
                        Notes = Notes.Replace(Strings.Get(43504), Strings.Get(43517));
                        Notes = Notes.Replace(Strings.Get(43520), Strings.Get(43533));
                        Notes = Notes.Replace(Strings.Get(43536), Strings.Get(43549));
                        Notes = Notes.Replace(Strings.Get(43552), Strings.Get(43565));
                        Notes = Notes.Replace(Strings.Get(43568), Strings.Get(43581));
                        Notes = Notes.Replace(Strings.Get(43584), Strings.Get(43597));
                        Notes = Notes.Replace(Strings.Get(43600), Strings.Get(43613));
                        Notes = Notes.Replace(Strings.Get(43616), Strings.Get(43629));
                        Notes = Notes.Replace(Strings.Get(43632), Strings.Get(43645));
                        Notes = Notes.Replace(Strings.Get(43648), Strings.Get(43661));
                        Notes = Notes.Replace(Strings.Get(43664), Strings.Get(43677));
                        Notes = Notes.Replace(Strings.Get(43680), Strings.Get(43693));
                        Notes = Notes.Replace(Strings.Get(43696), Strings.Get(43709));
                        Notes = Notes.Replace(Strings.Get(43712), Strings.Get(43725));
                        Notes = Notes.Replace(Strings.Get(43728), Strings.Get(43741));
                        Notes = Notes.Replace(Strings.Get(43744), Strings.Get(43757));
                        Notes = Notes.Replace(Strings.Get(43760), Strings.Get(43773));
                        Notes = Notes.Replace(Strings.Get(43776), Strings.Get(43789));
                        Notes = Notes.Replace(Strings.Get(43792), Strings.Get(43805));
                        Notes = Notes.Replace(Strings.Get(43808), Strings.Get(43821));
                        Notes = Notes.Replace(Strings.Get(43824), Strings.Get(43837));
                        Notes = Notes.Replace(Strings.Get(43840), Strings.Get(43853));
                        Notes = Notes.Replace(Strings.Get(43856), Strings.Get(43869));
                        Notes = Notes.Replace(Strings.Get(43872), Strings.Get(43885));
                        Notes = Notes.Replace(Strings.Get(43888), Strings.Get(43901));
                        Notes = Notes.Replace(Strings.Get(43904), Strings.Get(43917));
                        Notes = Notes.Replace(Strings.Get(43920), Strings.Get(43933));
                        Notes = Notes.Replace(Strings.Get(43936), Strings.Get(43949));
                        Notes = Notes.Replace(Strings.Get(43952), Strings.Get(43965));
                        Notes = Notes.Replace(Strings.Get(43968), Strings.Get(43981));
                        Notes = Notes.Replace(Strings.Get(43984), Strings.Get(44003));
                        // These two trailing deletions run after all the mappings in this list.
                        // They therefore also strip any of their texts that an earlier mapping
                        // produced, not only occurrences that were in the original body.
                        Notes = Notes.Replace(Strings.Get(44006), "");
                        Notes = Notes.Replace(Strings.Get(44025), "");
                        // This is the final step of this list, so no other substitution in this
                        // call rewrites its output. The key-7503 text it searches for is also
                        // written out by one of the other list's steps.
                        Notes = Notes.Replace(Strings.Get(7503), Strings.Get(31485));
                    }
                } else if (Notes.IndexOf(Strings.Get(37939), 0) >= 0)
                {
                    // This list is reached only when neither first-branch marker occurs in any
                    // casing and the key-37939 text is found by the culture-sensitive IndexOf. Its
                    // 112 steps likewise run once, in order, with no marker rechecked between
                    // them. This first step writes the key-44025 text, which the other list
                    // deletes but this one keeps.
                    Notes = Notes.Replace(Strings.Get(44028), Strings.Get(44025));
                    // Many entries in this list reuse replacement keys from the first list, such
                    // as 43248, 43264 and 43280 onward. For those entries both branches leave the
                    // same text behind even though they search for different texts.
                    Notes = Notes.Replace(Strings.Get(44039), Strings.Get(43248));
                    Notes = Notes.Replace(Strings.Get(44050), Strings.Get(43264));
                    Notes = Notes.Replace(Strings.Get(44061), Strings.Get(43280));
                    Notes = Notes.Replace(Strings.Get(44072), Strings.Get(43296));
                    Notes = Notes.Replace(Strings.Get(44083), Strings.Get(43312));
                    Notes = Notes.Replace(Strings.Get(44094), Strings.Get(43328));
                    Notes = Notes.Replace(Strings.Get(44105), Strings.Get(43357));
                    Notes = Notes.Replace(Strings.Get(44116), Strings.Get(43373));
                    Notes = Notes.Replace(Strings.Get(44127), Strings.Get(43389));
                    Notes = Notes.Replace(Strings.Get(44138), Strings.Get(43405));
                    Notes = Notes.Replace(Strings.Get(44149), Strings.Get(43421));
                    // A deletion in the middle of the mapping run. Later search texts cannot match
                    // across the spot where this text was removed, only across the joined text
                    // left in its place.
                    Notes = Notes.Replace(Strings.Get(44160), "");
                    Notes = Notes.Replace(Strings.Get(44171), Strings.Get(43485));
                    Notes = Notes.Replace(Strings.Get(44182), Strings.Get(43501));
                    Notes = Notes.Replace(Strings.Get(44193), Strings.Get(43517));
                    Notes = Notes.Replace(Strings.Get(44204), Strings.Get(43533));
                    Notes = Notes.Replace(Strings.Get(44215), Strings.Get(43549));
                    Notes = Notes.Replace(Strings.Get(44226), Strings.Get(43565));
                    Notes = Notes.Replace(Strings.Get(44237), "");
                    Notes = Notes.Replace(Strings.Get(44248), Strings.Get(43597));
                    Notes = Notes.Replace(Strings.Get(44259), Strings.Get(43613));
                    Notes = Notes.Replace(Strings.Get(44270), Strings.Get(43120));
                    Notes = Notes.Replace(Strings.Get(44281), Strings.Get(43629));
                    Notes = Notes.Replace(Strings.Get(44292), Strings.Get(43645));
                    Notes = Notes.Replace(Strings.Get(44303), Strings.Get(43661));
                    Notes = Notes.Replace(Strings.Get(44314), Strings.Get(43677));
                    Notes = Notes.Replace(Strings.Get(44325), Strings.Get(43693));
                    Notes = Notes.Replace(Strings.Get(44336), Strings.Get(43709));
                    Notes = Notes.Replace(Strings.Get(44347), Strings.Get(43725));
                    Notes = Notes.Replace(Strings.Get(44358), Strings.Get(44025));
                    Notes = Notes.Replace(Strings.Get(44369), Strings.Get(43757));
                    Notes = Notes.Replace(Strings.Get(44380), Strings.Get(43773));
                    Notes = Notes.Replace(Strings.Get(44391), Strings.Get(43789));
                    Notes = Notes.Replace(Strings.Get(44402), Strings.Get(43805));
                    Notes = Notes.Replace(Strings.Get(44413), Strings.Get(43821));
                    Notes = Notes.Replace(Strings.Get(44424), Strings.Get(43837));
                    Notes = Notes.Replace(Strings.Get(44435), "");
                    Notes = Notes.Replace(Strings.Get(44446), Strings.Get(43869));
                    Notes = Notes.Replace(Strings.Get(44457), Strings.Get(43885));
                    Notes = Notes.Replace(Strings.Get(44468), Strings.Get(43901));
                    Notes = Notes.Replace(Strings.Get(44479), Strings.Get(43917));
                    Notes = Notes.Replace(Strings.Get(44490), Strings.Get(43933));
                    Notes = Notes.Replace(Strings.Get(44501), Strings.Get(43981));
                    // A run of consecutive deletions begins here. Because these texts are removed
                    // before the mappings further down, none of those later searches can find
                    // them. Merging or reordering these steps only matters if one search text
                    // contains another.
                    Notes = Notes.Replace(Strings.Get(44512), "");
                    Notes = Notes.Replace(Strings.Get(44523), "");
                    Notes = Notes.Replace(Strings.Get(44534), "");
                    Notes = Notes.Replace(Strings.Get(44545), "");
                    Notes = Notes.Replace(Strings.Get(44556), "");
                    Notes = Notes.Replace(Strings.Get(44567), "");
                    Notes = Notes.Replace(Strings.Get(44578), "");
                    Notes = Notes.Replace(Strings.Get(44589), Strings.Get(42627));
                    Notes = Notes.Replace(Strings.Get(44600), "");
                    Notes = Notes.Replace(Strings.Get(44611), "");
                    // This mapping sits between deletions, so its output is searched by every
                    // later step, including the deletions that follow it.
                    Notes = Notes.Replace(Strings.Get(44622), Strings.Get(16869));
                    Notes = Notes.Replace(Strings.Get(44633), "");
                    Notes = Notes.Replace(Strings.Get(44644), "");
                    Notes = Notes.Replace(Strings.Get(44655), "");
                    Notes = Notes.Replace(Strings.Get(44666), "");
                    Notes = Notes.Replace(Strings.Get(44677), "");
                    Notes = Notes.Replace(Strings.Get(44688), "");
                    Notes = Notes.Replace(Strings.Get(44699), "");
                    Notes = Notes.Replace(Strings.Get(44710), "");
                    Notes = Notes.Replace(Strings.Get(44721), "");
                    Notes = Notes.Replace(Strings.Get(44732), Strings.Get(42880));
                    Notes = Notes.Replace(Strings.Get(44743), "");
                    Notes = Notes.Replace(Strings.Get(44754), "");
                    Notes = Notes.Replace(Strings.Get(44765), "");
                    // From here most steps map to replacement keys that appear nowhere else in
                    // this file. They are mixed with reused ones such as 7500, 7503 and 1117, so
                    // these steps rewrite text the first list does not produce.
                    Notes = Notes.Replace(Strings.Get(44776), Strings.Get(44787));
                    Notes = Notes.Replace(Strings.Get(44790), Strings.Get(7500));
                    Notes = Notes.Replace(Strings.Get(44801), Strings.Get(44812));
                    Notes = Notes.Replace(Strings.Get(44815), Strings.Get(44826));
                    Notes = Notes.Replace(Strings.Get(44829), Strings.Get(7503));
                    Notes = Notes.Replace(Strings.Get(44840), Strings.Get(44851));
                    Notes = Notes.Replace(Strings.Get(44856), Strings.Get(44867));
                    Notes = Notes.Replace(Strings.Get(44870), Strings.Get(37707));
                    Notes = Notes.Replace(Strings.Get(44881), Strings.Get(44892));
                    Notes = Notes.Replace(Strings.Get(44895), Strings.Get(44906));
                    Notes = Notes.Replace(Strings.Get(44909), Strings.Get(44920));
                    // This step writes the key-37939 text, the same text that selected this
                    // branch. The branch was chosen before any step ran, so the new occurrences
                    // cause no extra pass and no re-selection.
                    Notes = Notes.Replace(Strings.Get(44923), Strings.Get(37939));
                    Notes = Notes.Replace(Strings.Get(44934), Strings.Get(1117));
                    Notes = Notes.Replace(Strings.Get(44945), Strings.Get(37710));
                    Notes = Notes.Replace(Strings.Get(44956), Strings.Get(38039));
                    // This step writes the key-42454 text that the first list requires. The method
                    // never switches lists, so the first list is not applied to this output. A
                    // later call on the result would still need one of the two first-branch
                    // markers to reach that list.
                    Notes = Notes.Replace(Strings.Get(44967), Strings.Get(42454));
                    Notes = Notes.Replace(Strings.Get(44978), Strings.Get(37886));
                    Notes = Notes.Replace(Strings.Get(44989), Strings.Get(45000));
                    Notes = Notes.Replace(Strings.Get(45003), Strings.Get(45014));
                    Notes = Notes.Replace(Strings.Get(45017), Strings.Get(45028));
                    Notes = Notes.Replace(Strings.Get(45031), "");
                    // The key-45042 search here runs again as the last step of this list. Any
                    // occurrence that steps in between create is then replaced as well.
                    Notes = Notes.Replace(Strings.Get(45042), Strings.Get(45053));
                    Notes = Notes.Replace(Strings.Get(45056), Strings.Get(45067));
                    Notes = Notes.Replace(Strings.Get(45070), Strings.Get(42992));
                    Notes = Notes.Replace(Strings.Get(45081), Strings.Get(45092));
                    Notes = Notes.Replace(Strings.Get(45095), Strings.Get(45106));
                    Notes = Notes.Replace(Strings.Get(45109), Strings.Get(45120));
                    Notes = Notes.Replace(Strings.Get(45123), Strings.Get(45134));
                    Notes = Notes.Replace(Strings.Get(45137), Strings.Get(45148));
                    Notes = Notes.Replace(Strings.Get(45151), Strings.Get(43184));
                    // This is the same pair as an earlier step in this list. That earlier step
                    // already replaced every occurrence present at the time, so this one changes
                    // the text only if steps between them created new occurrences.
                    Notes = Notes.Replace(Strings.Get(44325), Strings.Get(43693));
                    Notes = Notes.Replace(Strings.Get(45162), Strings.Get(45173));
                    Notes = Notes.Replace(Strings.Get(45176), Strings.Get(45187));
                    Notes = Notes.Replace(Strings.Get(45190), Strings.Get(45201));
                    Notes = Notes.Replace(Strings.Get(45204), Strings.Get(45215));
                    Notes = Notes.Replace(Strings.Get(45218), Strings.Get(45229));
                    Notes = Notes.Replace(Strings.Get(45232), Strings.Get(45243));
                    Notes = Notes.Replace(Strings.Get(45246), Strings.Get(45257));
                    Notes = Notes.Replace(Strings.Get(45260), Strings.Get(45271));
                    Notes = Notes.Replace(Strings.Get(45274), Strings.Get(45285));
                    Notes = Notes.Replace(Strings.Get(45288), Strings.Get(45299));
                    Notes = Notes.Replace(Strings.Get(45302), Strings.Get(43437));
                    Notes = Notes.Replace(Strings.Get(45313), Strings.Get(45324));
                    // This repeats the key-45042 substitution from earlier in this list. Only
                    // occurrences produced by the intervening steps remain for it to replace.
                    // After this step Notes holds the final text and the method returns normally.
                    Notes = Notes.Replace(Strings.Get(45042), Strings.Get(45053));
                }
            }
            catch
            {
            }
        }
    }
}
