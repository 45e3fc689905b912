/*
 * Turns a drive model string into a product-series name by looking it up in a fixed table, and
 * returns the input itself when nothing matches. GetMarketingName builds a fresh Dictionary
 * through InitializeMarketingNameDictionary on every call. It then tries up to three keys in
 * order: the whole input, the input cut to begin at the first case-insensitive occurrence of
 * "Intel", and the first two space-separated words of that text. The first hit wins. No state is
 * kept between calls, and every key in the table must be unique because the table is filled with
 * Add.
 */
using System;
using System.Collections.Generic;

namespace SSU
{
    #region Marketing LUT
    /// <summary>
    /// Has no fields and only static members, so callers use MarKetingNameLUTClass.GetMarketingName
    /// without creating an instance. It is declared without an access modifier inside a namespace,
    /// which makes it internal, so only code in the same assembly can call it. The helper that
    /// fills the table has no modifier either, which makes it private and reachable only from
    /// inside this class.
    /// </summary>
    class MarKetingNameLUTClass
    {
        /// <summary>
        /// Returns the series name mapped to ModelName, or ModelName unchanged when no key matches.
        /// Null in gives null out and "" gives "". Any other input yields a non-null string,
        /// because every table value is a string literal and the miss path puts the input back.
        /// Keys are compared ordinally and case-sensitively, since the Dictionary uses its default
        /// comparer; only the search for the brand word ignores case. Control moves forward through
        /// labelled jumps to a single return, so each successful lookup ends the method at once.
        /// </summary>
        public static string GetMarketingName(string ModelName)
        {
            // Created and filled anew on each call, before any lookup. The table is therefore
            // never shared between calls or threads and never goes stale, but every call adds
            // every entry again. No capacity is passed, so the dictionary grows by resizing while
            // it is filled.
            Dictionary<string, string> ModelLUT = new Dictionary<string, string>();

            // Starts as the input so that the null-or-empty exit returns exactly what came in.
            // From the first TryGetValue onward it holds either a found value or null, because a
            // miss writes null into the out argument.
            string TempMarketingName = ModelName;
            // Candidate key for the second and third attempts. It ends up as either the text from
            // the brand word onward or the whole input when the brand word is absent. The two-word
            // key is cut from this variable, not from ModelName.
            string TempModelName = null;

            //Handle null or empty strings
            if (string.IsNullOrEmpty(ModelName))
            {
                // Leaves before the table is built. TempMarketingName still equals ModelName here,
                // so null comes back as null and "" as "". A string made only of spaces is not
                // empty and takes the full path: "   " misses the first lookup, has no brand word,
                // splits into four empty words, tries the key " ", misses, and is returned as
                // given.
                goto CLEANUP;
            }

            //Init the LUT
            InitializeMarketingNameDictionary(ModelLUT);

            //Check the full model name hash first.
            if ((ModelLUT.TryGetValue(ModelName, out TempMarketingName)))
            {
                // An exact hit on the whole input ends here, with the mapped name already in
                // TempMarketingName. For a key that does not begin with INTEL and is one word or
                // three or more words long, this is the only step that can reach it. Step two
                // always builds a key that begins with the brand letters, and step three always
                // builds a key holding exactly one space.
                goto CLEANUP;
            }
            //Try Intel removed string first
            int IndexOfIntel = ModelName.IndexOf("Intel", StringComparison.OrdinalIgnoreCase);

            // IndexOf with OrdinalIgnoreCase reports the first place the five letters occur in any
            // mix of case, even inside a longer word, or -1 when they are absent. Example: "ATA
            // INTEL SSDSC2BB240G7" gives 4, the length of the "ATA " prefix.
            if (IndexOfIntel != -1)
            {
                // Drops whatever precedes the brand word and keeps the rest exactly as typed. With
                // index 4 the example becomes "INTEL SSDSC2BB240G7", which is a key, so the next
                // lookup returns "Intel SSD DC S3520 Series". When the word starts at index 0, the
                // substring equals ModelName and this lookup only repeats the first one.
                TempModelName = ModelName.Substring(IndexOfIntel);
                // Because comparison is ordinal, the brand word must be in capitals to match a
                // key. "Intel SSDSC2BB240G7" is found by IndexOf but misses here and again in step
                // three, so it comes back unchanged.
                if ((ModelLUT.TryGetValue(TempModelName, out TempMarketingName)))
                {
                    // Hit on the trimmed text. On a miss, TempModelName keeps the trimmed text, so
                    // the split below never sees any prefix that stood before the brand word.
                    goto CLEANUP;
                }
            }
            else
            {
                // No brand word, so the whole input feeds the two-word attempt. Example:
                // "SSDSC2BB012T4I 00FN307 EXTRA" becomes "SSDSC2BB012T4I 00FN307", which is not a
                // key, so the input is returned as given. Bare multi-word keys of that kind match
                // only when the input equals them.
                TempModelName = ModelName;
            }

            //Try the 1st and 2nd concatenated words
            string[] words = TempModelName.Split(new string[] { " " }, StringSplitOptions.None);

            // Splitting on a single space with StringSplitOptions.None keeps empty entries, so a
            // run of spaces produces empty words. "INTEL  SSDSC2BB240G7" splits into "INTEL", ""
            // and "SSDSC2BB240G7", giving the key "INTEL ", which misses. Only the space character
            // separates words. A text with no space has Length 1 and skips this step.
            if (words.Length > 1)
            {
                // Keeps only the first two words, joined by one space. Example: "INTEL
                // SSDSC2BW240A4 FW" becomes "INTEL SSDSC2BW240A4", which maps to "Intel SSD 530
                // Series". The built key always contains exactly one space, so table keys of three
                // or more words are never reached through this step.
                TempModelName = words[0] + " " + words[1];
                // Third and last attempt. A miss again leaves null in TempMarketingName.
                if ((ModelLUT.TryGetValue(TempModelName, out TempMarketingName)))
                {
                    // Hit on the two-word key. The jump skips the reset below, so the found name
                    // is returned.
                    goto CLEANUP;
                }
            }
            // Reached only after every attempted lookup missed. The first lookup always runs for
            // non-empty input, so TempMarketingName is null here. Putting ModelName back makes the
            // fallback the caller's own string rather than null.
            TempMarketingName = ModelName;
        // Single exit. The null-or-empty check and all three hits jump here, so TempMarketingName
        // is the only value ever returned.
        CLEANUP:
            return TempMarketingName;
        }

        /* Initializes a dictionary containing OEM unique model strings 
         and populates it with the associated marketing names
         ADD NEW PRODUCTS TO THIS LIST*/
        static void InitializeMarketingNameDictionary(Dictionary<string, string> ModelLUT)
        {
            #region DC S3300
            //DC S3300
            ModelLUT.Add("INTEL SSDSC2BI080G4", "Intel SSD DC S3300 Series");
            // Fills the dictionary it is given and returns nothing; the caller owns the instance
            // and searches it afterwards. Dictionary.Add throws ArgumentException for a key
            // already present. Repeating any key, even in a different region, stops the fill at
            // that call and makes every GetMarketingName call on a non-empty name throw. Before
            // adding a line, search the whole method for the exact key. Passing in a dictionary
            // that already holds these keys fails the same way.
            ModelLUT.Add("INTEL SSDSC2BI180G4", "Intel SSD DC S3300 Series");
            // Keys are compared as whole strings, and no step shortens a word, so each accepted
            // spelling needs its own line. An input of "INTEL SSDSC2BI240G4X" finds nothing here,
            // even though it begins with this key, and is returned unchanged.
            ModelLUT.Add("INTEL SSDSC2BI240G4", "Intel SSD DC S3300 Series");
            // The second argument is the text handed back to the caller as is. The #region
            // directives and the // labels above each group are not read by any code, so only this
            // value decides what a lookup returns.
            ModelLUT.Add("INTEL SSDSC2BI480G4", "Intel SSD DC S3300 Series");
            // Many keys share one value. Dictionary requires unique keys but places no limit on
            // equal values, and C# interns identical string literals, so all these entries return
            // the same string instance.
            ModelLUT.Add("INTEL SSDSC2BI600G4", "Intel SSD DC S3300 Series");
            #endregion

            #region INTEL SSD 750 Series
            //Intel SSD 750 Series
            ModelLUT.Add("INTEL SSDPEDMW240G4", "Intel SSD 750 Series");
            // The most common key shape in the table is the capitalised brand word followed by one
            // code word. Such a key is reached three ways: by the exact input, by the input after
            // any prefix before the brand word is cut off, or by any input whose first two words
            // from the brand word onward equal it. For example, "INTEL SSDPE2MW400G4 REV2" returns
            // "Intel SSD 750 Series".
            ModelLUT.Add("INTEL SSDPE2MW240G4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW400G4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW400G4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW800G4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW800G4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW012T4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW012T4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW016T4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW016T4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW020T4", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW020T4", "Intel SSD 750 Series");
            // A key that extends another by a letter, as this one extends "INTEL SSDPEDMW800G4",
            // is an independent entry. An input of either string finds only its own key, because
            // lookups never trim characters inside a word.
            ModelLUT.Add("INTEL SSDPEDMW800G4P", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW400G4P", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW012T4P", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW020T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW800G4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW012T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW016T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW016T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW800G4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW020T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW012T4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPEDMW400G4L", "Intel SSD 750 Series");
            ModelLUT.Add("INTEL SSDPE2MW400G4L", "Intel SSD 750 Series");
            #endregion

            #region INTEL SSD 521 Series
            //Intel SSD 521 Series
            ModelLUT.Add("INTEL SSDSCMMW120A3", "Intel SSD 521 Series");
            // Keys are stored in capitals and compared ordinally, so an added key must copy the
            // exact capitals and spacing of the text it is meant to match. "INTEL SSDSCMMW180A3"
            // is found; "Intel SSDSCMMW180A3" is not.
            ModelLUT.Add("INTEL SSDSCMMW180A3", "Intel SSD 521 Series");
            ModelLUT.Add("INTEL SSDSCMMW240A3", "Intel SSD 521 Series");
            ModelLUT.Add("INTEL SSDSCMMW180A3L", "Intel SSD 521 Series");
            ModelLUT.Add("INTEL SSDSCMMW240A3L", "Intel SSD 521 Series");
            ModelLUT.Add("INTEL SSDSCMMW120A3L", "Intel SSD 521 Series");
            #endregion

            #region INTEL SSD 520 Series
            //Intel SSD 520 Series
            ModelLUT.Add("INTEL SSDSC2BW060A3L", "Intel SSD 520 Series");
            // The order of Add calls has no effect on lookups, which go by hash. A new entry may
            // be placed in any region as long as its key appears nowhere else in the method.
            // Grouping by series only helps the reader.
            ModelLUT.Add("INTEL SSDSC2CW060A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW120A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW480A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW240A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW180A3L", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW060A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW060A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW120A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW180A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW240A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A3I", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW480A3I", "Intel SSD 520 Series");
            // Codes listed earlier with a trailing letter appear again here without it, for
            // example "INTEL SSDSC2BW060A3L" and "INTEL SSDSC2BW060A3". Each form is its own key
            // with the same value, so an input with or without that letter returns the 520 name.
            ModelLUT.Add("INTEL SSDSC2BW060A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW060A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW120A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW180A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW240A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW480A3", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW060A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW060A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW120A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW180A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW240A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW480A3H", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW060A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW060A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW120A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW180A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW240A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2CW480A3D", "Intel SSD 520 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A3A", "Intel SSD 520 Series");
            #endregion

            #region INTEL SSD 530 Series
            //INTEL SSD 530 Series
            ModelLUT.Add("INTEL SSDSCKLW180A3", "Intel SSD 530 Series");
            // The label above spells the series in capitals, but callers receive the value string
            // "Intel SSD 530 Series". Code that compares results elsewhere must compare against
            // the value, not the label.
            ModelLUT.Add("INTEL SSDSCKHW080A3", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A3", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW360A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A3", "Intel SSD 530 Series");
            // One character moves a key to another series. "INTEL SSDSC2BW180A4" here returns
            // "Intel SSD 530 Series", while "INTEL SSDSC2BW180A3", listed with the 520 entries,
            // returns "Intel SSD 520 Series". When copying a code into the table, check it
            // character by character.
            ModelLUT.Add("INTEL SSDSC2BW180A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A3", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A3", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW120A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW120A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCIHW120A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW080A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW080A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW360A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A3", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A4", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A3", "Intel SSD 530 Series");
            // This block repeats codes from above with one more trailing letter, and the same
            // codes appear again further down with H and with L. "INTEL SSDSCKLW180A3", "INTEL
            // SSDSCKLW180A3A", "INTEL SSDSCKLW180A3H" and "INTEL SSDSCKLW180A3L" are four separate
            // keys mapped to one name.
            ModelLUT.Add("INTEL SSDSCKLW180A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW360A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW120A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW120A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCIHW120A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW080A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW080A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW360A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A4A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A3A", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW360A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW120A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCIHW120A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW360A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A4H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A3H", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW360A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW120A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW180A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW120A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCIHW120A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW080A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW360A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A3L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A4L", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A3L", "Intel SSD 530 Series");
            // Keys with words after the code, like this five-word one, are reached only by the
            // exact text, or by that text after step two cuts off a prefix. An input of "INTEL
            // SSDSCKLW180A3 M.2 2280 240GB" misses this key. Step three then builds "INTEL
            // SSDSCKLW180A3", which is also listed with the same value, so the result is still the
            // 530 name.
            ModelLUT.Add("INTEL SSDSCKLW180A3 M.2 2280 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A3 M.2 2280 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A3 M.2 2280 240GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW360A4 M.2 2280 360GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A4 M.2 2280 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW240A4 M.2 2280 240GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW180A3 M.2 2280 180GB", "Intel SSD 530 Series");
            // Split separates only at spaces, so "2.5", "7MM" and "M.2" are each one word, and
            // their dots are ordinary characters in the key.
            ModelLUT.Add("INTEL SSDSC2BW180A4 2.5 7MM 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW240A4 2.5 7MM 240GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A3 M.2 2280 180GB", "Intel SSD 530 Series");
            // Example through step three: "INTEL SSDMCEAW180A3 MSATA 240GB" misses this key and
            // has no prefix to cut. It is reduced to "INTEL SSDMCEAW180A3", which is listed above
            // and returns the same 530 name.
            ModelLUT.Add("INTEL SSDMCEAW180A3 MSATA 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW120A4 2.5 7MM 120GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKLW180A4 M.2 2280 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW120A4 M.2 2280 120GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW120A4 MSATA 120GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKHW080A4 M.2 2280 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW080A4 MSATA 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW080A4 2.5 7MM 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW180A4 MSATA 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW480A4 2.5 7MM 480GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSC2BW360A4 2.5 7MM 360GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A4 M.2 2280 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW080A3 M.2 2280 80GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDSCKGW180A4 M.2 2280 180GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A4 MSATA 240GB", "Intel SSD 530 Series");
            ModelLUT.Add("INTEL SSDMCEAW240A3 MSATA 240GB", "Intel SSD 530 Series");
            #endregion

            #region INTEL SSD DC S3520 Series
            //Intel SSD DC S3520 Series
            ModelLUT.Add("SSDSC2BB240G7IN", "Intel SSD DC S3520 Series");
            // Step two cannot reach a key without the brand word, because its key always starts
            // with the brand letters. Step three cannot reach a one-word key, because its key
            // always holds a space. So only an input exactly equal to "SSDSC2BB480G7IN" returns
            // the S3520 name, and "ATA SSDSC2BB480G7IN" comes back unchanged.
            ModelLUT.Add("SSDSC2BB480G7IN", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB800G7IN", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB960G7IN", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB012T7IN", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB016T7IN", "Intel SSD DC S3520 Series");
            // Codes in this region appear both with the brand word and bare. The INTEL forms serve
            // inputs that carry the brand word, with or without text before it or extra words
            // after the code. The bare forms serve inputs that are the code alone.
            ModelLUT.Add("INTEL SSDSC2BB013G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB024G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB150G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB200G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB960G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB032T7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDL06ADV120GX", "Intel SSD DC S3520 Series");
            // "SSDSC2BB150G7" and "INTEL SSDSC2BB150G7" are separate keys. An input of "ATA
            // SSDSC2BB150G7" reaches neither: it has no brand word, so its two-word key is "ATA
            // SSDSC2BB150G7" itself.
            ModelLUT.Add("SSDSC2BB150G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB200G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB240G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB013G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB480G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB800G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB960G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB012T7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB016T7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB032T7", "Intel SSD DC S3520 Series");
            // The dictionary places no rule on the shape of a key. Codes without an SSD prefix,
            // like these, are looked up by exact text the same as any other string.
            ModelLUT.Add("VR000150GWEPP", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VR000240GWEPQ", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VR000480GWEPR", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VR000760GWEPS", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VR000960GWEPT", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK000150GWCNN", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK000240GWCNP", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK000480GWCNQ", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK000800GWCYU", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK000960GWCNR", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK001200GWCYV", "Intel SSD DC S3520 Series");
            ModelLUT.Add("VK001600GWCNT", "Intel SSD DC S3520 Series");
            // A bare code with a trailing letter is still one word, so its only route is an exact
            // match of the whole input in the first lookup.
            ModelLUT.Add("SSDSC2BB150G7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB240G7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB480G7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB800G7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB960G7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB012T7R", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSC2BB016T7R", "Intel SSD DC S3520 Series");
            // The trailing C makes these keys distinct from the plain codes above. Both sets
            // return the S3520 name, so inputs with and without the C resolve alike.
            ModelLUT.Add("INTEL SSDSC2BB150G7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB960G7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T7C", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T7C", "Intel SSD DC S3520 Series");
            #endregion

            #region Intel SSD E 5420s Series
            //Intel SSD E 5420s Series
            ModelLUT.Add("SSDSC2BR240G7", "Intel SSD E 5420s Series");
            // Both the bare code and its INTEL form return "Intel SSD E 5420s Series". Each needs
            // its own line, because no step adds a brand word to an input and none removes one.
            ModelLUT.Add("INTEL SSDSC2BR240G7", "Intel SSD E 5420s Series");
            #endregion

            #region INTEL SSD DC S3520 Series M.2
            //Intel SSD DC S3520 Series M.2
            ModelLUT.Add("INTEL SSDSCKJB150G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSCKJB240G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSCKJB256G7", "Intel SSD DC S3520 Series");
            // Listed beside "INTEL SSDSCKJB256G7". The two keys differ only in the final letter,
            // and both return the S3520 name.
            ModelLUT.Add("INTEL SSDSCKJB256G7F", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSCKJB480G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSCKJB760G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("INTEL SSDSCKJB960G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB150G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB240G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB256G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB256G7F", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB480G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB760G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJB960G7", "Intel SSD DC S3520 Series");
            ModelLUT.Add("SSDSCKJR150G7", "Intel SSD E 5420s Series");
            ModelLUT.Add("INTEL SSDSCKJR150G7", "Intel SSD E 5420s Series");
            #endregion

            #region Intel SSD DC D3600 Series
            //Intel SSD DC D3600 Series
            ModelLUT.Add("INTEL SSDPD2ME020T4", "Intel SSD DC D3600 Series");
            // Removing a line makes its input fall back to the raw model string rather than fail,
            // because GetMarketingName treats every miss the same way.
            ModelLUT.Add("INTEL SSDPD2ME010T4", "Intel SSD DC D3600 Series");
            #endregion

            #region INTEL SSD DC D3700 Series
            //INTEL SSD DC D3700 Series
            ModelLUT.Add("INTEL SSDPE2ED016T4", "Intel SSD DC D3700 Series");
            // Renaming a value here changes only the text returned for these keys. Nothing else in
            // this class compares against value strings.
            ModelLUT.Add("INTEL SSDPE2ED020T4", "Intel SSD DC D3700 Series");
            ModelLUT.Add("INTEL SSDPE2ED200G4", "Intel SSD DC D3700 Series");
            ModelLUT.Add("INTEL SSDPE2ED400G4", "Intel SSD DC D3700 Series");
            ModelLUT.Add("INTEL SSDPE2ED800G4", "Intel SSD DC D3700 Series");
            ModelLUT.Add("INTEL SSDPD2MD800G4", "Intel SSD DC D3700 Series");
            ModelLUT.Add("INTEL SSDPD2MD016T4", "Intel SSD DC D3700 Series");
            #endregion

            #region Intel SSD 510 Series
            //Intel SSD 510 Series
            ModelLUT.Add("INTEL SSDSC2MH250A2", "Intel SSD 510 Series");
            // Step order decides priority. A key that equals the whole input wins over a two-word
            // key for the same input, because the first lookup returns before step three runs.
            ModelLUT.Add("INTEL SSDSC2MH120A2", "Intel SSD 510 Series");
            #endregion

            #region Intel SSD X25-M
            //INTEL SSD X25-M
            ModelLUT.Add("INTEL SSDSA2MH080G1!", "Intel SSD X25-M");
            // The exclamation mark is part of the key, and no step strips punctuation. "INTEL
            // SSDSA2MH160G1" without it misses all three lookups and is returned unchanged.
            ModelLUT.Add("INTEL SSDSA2MH160G1!", "Intel SSD X25-M");
            #endregion

            #region Intel SSD X18-M
            //Intel SSD X18-M
            ModelLUT.Add("INTEL SSDSA1MH080G1!", "Intel SSD X18-M");
            // As above, these keys end in an exclamation mark, which is an ordinary character to
            // the ordinal comparer and must appear in the input.
            ModelLUT.Add("INTEL SSDSA1MH160G1!", "Intel SSD X18-M");
            #endregion

            #region Intel SSD 711 Series
            //Intel SSD 711 Series
            ModelLUT.Add("INTEL SSDSA2SH032G2", "Intel SSD 711 Series");
            // "INTEL SSDSA2SH064G2" here returns the 711 name, while "INTEL SSDSA2SH064G1!" below
            // returns the X25-E name. Codes that look alike must be checked against the whole
            // method before one is reused.
            ModelLUT.Add("INTEL SSDSA2SH064G2", "Intel SSD 711 Series");
            #endregion

            #region Intel SSD X25-E
            //Intel SSD X25-E
            ModelLUT.Add("INTEL SSDSA2SH032G1!", "Intel SSD X25-E");
            ModelLUT.Add("INTEL SSDSA2SH064G1!", "Intel SSD X25-E");
            #endregion

            #region Intel SSD DC P3700 Series
            //Intel SSD DC P3700 Series
            ModelLUT.Add("INTEL SSDPEDMD400G4L", "Intel SSD DC P3700 Series");
            // Brand-prefixed keys ending in a suffix letter are also reached from longer inputs
            // through step three. For example, "INTEL SSDPE2MD400G4L 0001" returns "Intel SSD DC
            // P3700 Series".
            ModelLUT.Add("INTEL SSDPE2MD400G4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD020T4L", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD012T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD012T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD020T4K", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4M", "Intel SSD DC P3700 Series");
            // A bare code and its INTEL form are listed back to back. The bare one answers only an
            // exact input; the INTEL one also answers prefixed or longer inputs.
            ModelLUT.Add("SSDSSL84056G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSL84056G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD200G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD200G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD020T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSL84060G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSL85060G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSDMD200G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS2MD200G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSDMD400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS2MD400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSD85400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS285400G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSDMD800G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS2MD800G4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSDMD016T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS2MD016T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSSDMD020T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDSS2MD020T4", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD020T4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4P", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4E", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4E", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4E", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4E", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4E", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4E", "Intel SSD DC P3700 Series");
            // The table has no two-word key for this code, so only the exact text, or the same
            // text after a cut prefix, returns the P3700 name. "INTEL SSDPE2MD020T4D SFF NVME 2TB"
            // is reduced to "INTEL SSDPE2MD020T4D", misses, and comes back unchanged.
            ModelLUT.Add("INTEL SSDPE2MD020T4D SFF NVME 2000GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4D AIC HHHL 2000GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4D AIC HHHL 800GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4D SFF NVME 400GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4D AIC HHHL 400GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4D AIC HHHL 1600GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4D SFF NVME 800GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4D SFF NVME 1600GB", "Intel SSD DC P3700 Series");
            // The same code appears earlier followed by "AIC HHHL" and here followed by "HHHL
            // NVME". Each word sequence is its own key, and the words and their order are compared
            // exactly, so an input must equal one of them.
            ModelLUT.Add("INTEL SSDPEDMD020T4D HHHL NVME 2000GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4D HHHL NVME 1600GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD400G4D HHHL NVME 400GB", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4D HHHL NVME 800GB", "Intel SSD DC P3700 Series");
            // Keys that differ only in the last letter, such as the C, E, K, L and P forms of the
            // SSDPEDMD400G4 code in this region, are separate entries with the same value.
            ModelLUT.Add("INTEL SSDPEDMD400G4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD400G4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD800G4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD800G4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD016T4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD016T4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPEDMD020T4C", "Intel SSD DC P3700 Series");
            ModelLUT.Add("INTEL SSDPE2MD020T4C", "Intel SSD DC P3700 Series");
            #endregion

            #region Intel SSD DC P3608 Series
            //Intel SSD DC P3608 Series	
            ModelLUT.Add("INTEL SSDPECME400G40", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME016T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME020T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME032T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME040T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME400G4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC25W40T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC25W32T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC25W40G4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC25W20T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC25W16T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC50W40T4", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPEC60W40T4", "Intel SSD DC P3608 Series");
            // The D forms in this region are two-word keys, while every D form in the P3700 and
            // P3600 regions carries extra words. An input of "INTEL SSDPECME016T4D" followed by
            // any words therefore resolves here through step three.
            ModelLUT.Add("INTEL SSDPECME016T4D", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME032T4D", "Intel SSD DC P3608 Series");
            ModelLUT.Add("INTEL SSDPECME040T4D", "Intel SSD DC P3608 Series");
            #endregion

            #region Intel SSD DC S3710 Series
            //Intel SSD DC S3710 Series
            ModelLUT.Add("INTEL SSDSC2BA200G4", "Intel SSD DC S3710 Series");
            // Adding the same code under two series throws at the second Add instead of choosing
            // one, so a code cannot be made to return two names.
            ModelLUT.Add("INTEL SSDSC2BA400G4", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G4", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA012T4", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA012TG4", "Intel SSD DC S3710 Series");
            // A code without the brand word and without spaces matches only an identical input,
            // and even a trailing space defeats it. "MK0800GVZFB " splits into "MK0800GVZFB" and
            // "", builds the key "MK0800GVZFB ", and misses.
            ModelLUT.Add("MK0800GVZFB", "Intel SSD DC S3710 Series");
            ModelLUT.Add("MK0200GEYKC", "Intel SSD DC S3710 Series");
            ModelLUT.Add("MK0400GEYKD", "Intel SSD DC S3710 Series");
            ModelLUT.Add("MK0800GEYKE", "Intel SSD DC S3710 Series");
            ModelLUT.Add("MK1200GEYKF", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA012T4R", "Intel SSD DC S3710 Series");
            // Each R and T code in this region is listed twice, with and without the brand word,
            // so inputs in either form resolve. The bare copy matters because step two can only
            // remove text before the brand word, never add it.
            ModelLUT.Add("SSDSC2BA012T4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA200G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA400G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA800G4R", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA200G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA400G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("SSDSC2BA800G4T", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G4C", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G4C", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G4C", "Intel SSD DC S3710 Series");
            ModelLUT.Add("INTEL SSDSC2BA012T4C", "Intel SSD DC S3710 Series");
            #endregion

            #region INTEL SSD DC S3610 Series
            //INTEL SSD DC S3610 Series
            ModelLUT.Add("INTEL SSDSC2BG480G4", "Intel SSD DC S3610 Series");
            // Series with many suffix forms, like this one, need one Add per spelling. Nothing
            // derives the suffix forms from a base code at run time.
            ModelLUT.Add("INTEL SSDSC2BG800G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG012T4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG016T4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG200G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG400G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG800G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG200G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG400G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1MG200G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1MG400G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1MG800G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX100G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX200G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX400G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX480G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX800G4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX012T4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX016T4", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX480G4P", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX800G4P", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX012T4P", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX016T4P", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG480G4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG800G4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG012T4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG016T4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX480G4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX800G4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX012T4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX016T4L", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG200G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BG200G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BG400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BG800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BG016T4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BG016T4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BA012T4T", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX200G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BX200G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BX400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BX800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC2BX016T4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC2BX016T4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC1BG400G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC1BG800G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("INTEL SSDSC1BG200G4R", "Intel SSD DC S3610 Series");
            ModelLUT.Add("SSDSC1BG200G4R", "Intel SSD DC S3610 Series");
            #endregion

            #region Intel SSD DC S3510 Series
            //Intel SSD DC S3510 Series
            ModelLUT.Add("INTEL SSDSC2BB080G6L", "Intel SSD DC S3510 Series");
            // One letter or digit in the code word picks the series. "INTEL SSDSC2BB120G6" returns
            // the S3510 name, "INTEL SSDSC2BB120G4" the S3500 name, and "INTEL SSDSC2BB120H4" the
            // S3501 name.
            ModelLUT.Add("INTEL SSDSC2BB120G6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T6L", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB600G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB960G6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T6", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK001200GWDRP", "Intel SSD DC S3510 Series");
            // An input in lower case, such as "vk0080geyjn", misses, because the table stores
            // capitals and the comparer is ordinal.
            ModelLUT.Add("VK0080GEYJN", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK0120GEYJP", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK0240GEYJQ", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK0480GEYJR", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK0800GEYJT", "Intel SSD DC S3510 Series");
            ModelLUT.Add("VK1600GEYJU", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB080G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB120G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB240G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB480G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB800G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB012T6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB016T6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB960G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB960G6R", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB120G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB480G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("SSDSC2BB800G6T", "Intel SSD DC S3510 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T6F", "Intel SSD DC S3510 Series");
            #endregion

            #region INTEL SSD DC S3410 Series
            //INTEL SSD DC S3410 Series
            ModelLUT.Add("INTEL SSDSC2BB080G6X", "Intel SSD E 5410s Series");
            ModelLUT.Add("INTEL SSDSC2BB120G6X", "Intel SSD E 5410s Series");
            #endregion

            #region Intel SSD 313 Series
            //Intel SSD 313 Series
            ModelLUT.Add("INTEL SSDSA2VP020G3", "Intel SSD 313 Series");
            // Steps two and three can combine. "DRIVE INTEL SSDMAETC020G3 EXTRA" is first cut to
            // "INTEL SSDMAETC020G3 EXTRA", which misses. Step three then tries "INTEL
            // SSDMAETC020G3", which returns the 313 name.
            ModelLUT.Add("INTEL SSDMAETC020G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2CP024G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEAC024G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEXC020G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2VP024G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEXC024G3", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2VP020G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAETC020G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEAC024G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2UP020G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2UP024G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEXC024G3H", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2VP020G3L", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAETC020G3L", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEAC024G3L", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDSA2VP020G3D", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAETC020G3D", "Intel SSD 313 Series");
            ModelLUT.Add("INTEL SSDMAEAC024G3D", "Intel SSD 313 Series");
            #endregion

            #region INTEL SSD 312 Series
            //INTEL SSD 312 Series
            ModelLUT.Add("INTEL SSDMAESC040G3", "Intel SSD 312 Series");
            // A shared code prefix does not mean a shared series. "INTEL SSDMAEAC040G3" returns
            // the 312 name, while "INTEL SSDMAEAC024G3" returns the 313 name.
            ModelLUT.Add("INTEL SSDMAESC080G3", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC128G3", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAEAC040G3", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAEAC080G3", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAEAC128G3", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC040G3H", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC080G3H", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC128G3H", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC040G3L", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC080G3L", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC128G3L", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC040G3D", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC080G3D", "Intel SSD 312 Series");
            ModelLUT.Add("INTEL SSDMAESC128G3D", "Intel SSD 312 Series");
            #endregion

            #region INTEL SSD 730 Series
            //INTEL SSD 730 Series
            ModelLUT.Add("INTEL SSDSC2BB240G4JR", "Intel SSD 730 Series");
            // "INTEL SSDSC2BB480G4JR" returns the 730 name, while "INTEL SSDSC2BB480G4", listed
            // with the S3500 entries, returns the S3500 name. The keys share a prefix but are
            // compared whole, so neither one shadows the other.
            ModelLUT.Add("INTEL SSDSC2BB480G4JR", "Intel SSD 730 Series");
            ModelLUT.Add("INTEL SSDSC2BP240G4", "Intel SSD 730 Series");
            ModelLUT.Add("INTEL SSDSC2BP480G4", "Intel SSD 730 Series");
            #endregion

            #region Intel SSD 335 Series
            //Intel SSD 335 Series
            ModelLUT.Add("INTEL SSDSC2CT080A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT080A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT180A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT180A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT240A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT240A4", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT080A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT080A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT180A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT180A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT240A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT240A4H", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT080A4L", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT080A4L", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT180A4L", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT180A4L", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2CT240A4L", "Intel SSD 335 Series");
            ModelLUT.Add("INTEL SSDSC2BT240A4L", "Intel SSD 335 Series");
            #endregion

            #region Intel SSD 311 Series
            //Intel SSD 311 Series
            ModelLUT.Add("INTEL SSDMAESC020G2ES", "Intel SSD 311 Series");
            // Two-letter endings like ES are part of the code word, and the input must contain
            // them exactly. The table has no "INTEL SSDSA2SP020G2" key, so that input is returned
            // unchanged.
            ModelLUT.Add("INTEL SSDSA2SP020G2ES", "Intel SSD 311 Series");
            ModelLUT.Add("INTEL SSDMAESC020G2", "Intel SSD 311 Series");
            ModelLUT.Add("INTEL SSDSA2VP020G2", "Intel SSD 311 Series");
            ModelLUT.Add("INTEL SSDMAESC020G2H", "Intel SSD 311 Series");
            #endregion

            #region Intel SSD 525 Series
            //Intel SSD 525 Series
            ModelLUT.Add("INTEL SSDMCEAC024A3", "Intel SSD 525 Series");
            // This region holds 42 keys, all returning the 525 name: seven A codes, seven B codes,
            // and both sets again with H and with L appended.
            ModelLUT.Add("INTEL SSDMCEAC030A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240A3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC024B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC030B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240B3", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC024A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC030A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240A3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC024B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC030B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240B3H", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC024A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC030A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240A3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC024B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC030B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC060B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC090B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC120B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC180B3L", "Intel SSD 525 Series");
            ModelLUT.Add("INTEL SSDMCEAC240B3L", "Intel SSD 525 Series");
            #endregion

            #region Intel SSD Pro 5400s Series
            //Intel SSD Pro 5400s Series
            ModelLUT.Add("INTEL SSDSCKKF180H6", "Intel SSD Pro 5400s Series");
            // The keys in this region follow no order, so a duplicate is hard to spot by eye. If
            // one is added, Add throws at run time.
            ModelLUT.Add("INTEL SSDSC2KF480H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF120H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF080H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF120H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6H", "Intel SSD Pro 5400s Series");
            // Keys that end in a separate word such as SED have a two-word twin in this region,
            // here "INTEL SSDSCKKF080H6H". Step three maps "INTEL SSDSCKKF080H6H" followed by any
            // other words to the same name, even when the exact three-word key does not match.
            ModelLUT.Add("INTEL SSDSCKKF080H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF480H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF120H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF480H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF180H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF120H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF080H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF120H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF120H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF180H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6H", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6H SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF120H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF120H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF180H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF480H6L", "Intel SSD Pro 5400s Series");
            // Three spellings return the 5400s name for this code: the two-word key, the SATA
            // 120GB form and the SATA 120GB SED form. Any other trailing words still resolve,
            // because step three reduces them to the two-word key.
            ModelLUT.Add("INTEL SSDSCKKF120H6 SATA 120GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF080H6 SATA 080GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF120H6 SATA 120GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6 SATA 1000GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6 SATA 360GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6 SATA 080GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF080H6 SATA 080GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF180H6 SATA 180GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6 SATA 240GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF180H6 SATA 180GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF360H6 SATA 360GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6 SATA 480GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF480H6 SATA 480GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF480H6 SATA 480GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF480H6 SATA 480GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6 SATA 360GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF010X6 SATA 1000GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF120H6 SATA 120GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6 SATA 240GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF360H6 SATA 360GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF240H6 SATA 240GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6 SATA 180GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF080H6 SATA 080GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF240H6 SATA 240GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6 SATA 120GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6 SATA 1000GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF010X6 SATA 1000GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF180H6 SATA 180GB", "Intel SSD Pro 5400s Series");
            #endregion

            #region Intel SSD 540s Series
            //Intel SSD 540s Series
            ModelLUT.Add("INTEL SSDSC2KW180H6", "Intel SSD 540s Series");
            // This series is filled in two separate regions, the second coming after the opal
            // group. A search for one series name must cover the whole method.
            ModelLUT.Add("INTEL SSDSCKKW080H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW010X6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW480H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW080H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW360H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW180H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW120H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW120H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW360H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW240H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW010X6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW240H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW480H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW048H6", "Intel SSD 540s Series");
            #endregion

            #region Intel SSD Pro 5400s Series opal
            //Intel SSD Pro 5400s Series opal
            ModelLUT.Add("INTEL SSDSCKKF512H6", "Intel SSD Pro 5400s Series");
            // The opal region adds keys for the same series name as the earlier 5400s region.
            // Together the two regions define every input that returns it.
            ModelLUT.Add("INTEL SSDSCKKF256H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF512H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF256H6", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF256H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF512H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF512H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF256H6L", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF256H6 SATA 240GB SED", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF256H6 SATA 256GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF512H6 SATA 512GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF512H6 SATA 512GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KF256H6 SATA 256GB", "Intel SSD Pro 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKF512H6 SATA 480GB SED", "Intel SSD Pro 5400s Series");
            #endregion

            #region Intel SSD 540s Series
            //Intel SSD 540s Series
            ModelLUT.Add("INTEL SSDSC2KW512H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW256H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSCKKW512H6", "Intel SSD 540s Series");
            ModelLUT.Add("INTEL SSDSC2KW256H6", "Intel SSD 540s Series");
            #endregion

            #region Intel SSD DC S3100 Series
            //Intel SSD DC S3100 Series
            ModelLUT.Add("INTEL SSDSC2KI240H6", "Intel SSD DC S3100 Series");
            // Here the letter after SC2K picks the series. "INTEL SSDSC2KI240H6" returns the S3100
            // name, "INTEL SSDSC2KW240H6" the 540s name, and "INTEL SSDSC2KF240H6" the Pro 5400s
            // name.
            ModelLUT.Add("INTEL SSDSC2KI480H6", "Intel SSD DC S3100 Series");
            ModelLUT.Add("INTEL SSDSC2KI010X6", "Intel SSD DC S3100 Series");
            ModelLUT.Add("INTEL SSDSC2KI180H6", "Intel SSD DC S3100 Series");
            #endregion

            #region Intel SSD E 5400s Series
            //Intel SSD E 5400s Series
            ModelLUT.Add("INTEL SSDSCKKR048H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKR080H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KR120H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKR180H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KR080H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSC2KR180H6", "Intel SSD E 5400s Series");
            ModelLUT.Add("INTEL SSDSCKKR120H6", "Intel SSD E 5400s Series");
            #endregion

            #region Intel 710 Series
            //Intel 710 Series
            //Intel SSD 710 Series
            ModelLUT.Add("INTEL SSDSA2BZ100G3", "Intel SSD 710 Series");
            // "INTEL SSDSA2BZ200G3" returns the 710 name, while "INTEL SSDSC2BZ200G3" returns the
            // DC S3700 name. Keys that differ in a single letter still land in different series.
            ModelLUT.Add("INTEL SSDSA2BZ200G3", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ300G3", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ100G3S", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ200G3S", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ300G3S", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ100G3L", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ200G3L", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ300G3L", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ100G3D", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ200G3D", "Intel SSD 710 Series");
            ModelLUT.Add("INTEL SSDSA2BZ300G3D", "Intel SSD 710 Series");
            #endregion

            #region Intel SSD 330 Series
            //Intel SSD 330 Series
            ModelLUT.Add("INTEL SSDSC2CT060A3", "Intel SSD 330 Series");
            // "INTEL SSDSC2CT180A3" here returns the 330 name, while "INTEL SSDSC2CT180A4" returns
            // the 335 name. Only the final digit of the code word differs.
            ModelLUT.Add("INTEL SSDSC2CT120A3", "Intel SSD 330 Series");
            ModelLUT.Add("INTEL SSDSC2CT180A3", "Intel SSD 330 Series");
            ModelLUT.Add("INTEL SSDSC2CT240A3", "Intel SSD 330 Series");
            #endregion

            #region Intel SSD DC P3600 Series
            //Intel SSD DC P3600 Series
            ModelLUT.Add("INTEL SSDPEDME400G4L", "Intel SSD DC P3600 Series");
            // "INTEL SSDPE2ME400G4L" returns the P3600 name, while "INTEL SSDPE2MD400G4L" returns
            // the P3700 name. Both are two-word keys, so either one also answers longer inputs
            // through step three.
            ModelLUT.Add("INTEL SSDPE2ME400G4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4L", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME400G4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4K", "Intel SSD DC P3600 Series");
            ModelLUT.Add("SSDPE2ME020T4I", "Intel SSD DC P3600 Series");
            ModelLUT.Add("SSDPE2ME400G4I", "Intel SSD DC P3600 Series");
            ModelLUT.Add("SSDPE2ME016T4I", "Intel SSD DC P3600 Series");
            ModelLUT.Add("SSDPE2ME800G4I", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME400G4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDMF016T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2MF016T4", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME400G4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4P", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4P", "Intel SSD DC P3600 Series");
            // Leading spaces defeat bare keys. "  LO0400KEFJQ" splits into "", "" and
            // "LO0400KEFJQ", builds the key " ", and misses. Brand-prefixed keys survive leading
            // spaces, because step two cuts everything before the brand word.
            ModelLUT.Add("LO0400KEFJQ", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LT0800KEXVA", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LO0800KEFJR", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LT1600KEXVB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LO1600KEFJT", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LT2000KEXVC", "Intel SSD DC P3600 Series");
            ModelLUT.Add("LO2000KEFJU", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4D AIC HHHL 1600GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4D SFF NVME 1600GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4D AIC HHHL 400GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4D SFF NVME 800GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4D AIC HHHL 1200GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4D SFF NVME 1200GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4D AIC HHHL 2000GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4D SFF NVME 2000GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4D AIC HHHL 800GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME400G4D SFF NVME 400GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4D HHHL NVME 400GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4D HHHL NVME 2000GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4D HHHL NVME 800GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4D HHHL NVME 1200GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4D HHHL NVME 1600GB", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME400G4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME400G4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME800G4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME800G4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME012T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME012T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME020T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME021T4F", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4S", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4S", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4SP", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4SP", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME016T4S1", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME016T4S1", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPEDME021T4S", "Intel SSD DC P3600 Series");
            ModelLUT.Add("INTEL SSDPE2ME021T4S", "Intel SSD DC P3600 Series");
            #endregion

            #region Intel SSD Pro 6000p Series
            //Intel SSD Pro 6000p Series
            ModelLUT.Add("INTEL SSDPEKKF360G7", "Intel SSD Pro 6000p Series");
            // The fourth letter after SSDPEKK picks the series. "INTEL SSDPEKKF256G7" returns the
            // Pro 6000p name, "INTEL SSDPEKKW256G7" the 600p name, and "INTEL SSDPEKKA256G7" the
            // DC P3100 name.
            ModelLUT.Add("INTEL SSDPEKKF256G7", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF010T7", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF512G7", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF128G7", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF256G7H", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF360G7H", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF512G7H SED", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF360G7H SED", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF256G7H SED", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF512G7H", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF360G7L", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF512G7L", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF256G7L", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKF010T7L", "Intel SSD Pro 6000p Series");
            // Here the brand word sits in the middle of the key. An exact input matches in step
            // one. With any text in front, such as "X SSDPEKKF128G7 NVME SED INTEL 128GB", step
            // two cuts to "INTEL 128GB" and step three keeps "INTEL 128GB". Both miss, so the raw
            // input is returned.
            ModelLUT.Add("SSDPEKKF128G7 NVME SED INTEL 128GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF256G7 NVME SED INTEL 256GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF360G7 NVME SED INTEL 360GB", "Intel SSD Pro 6000p Series");
            // Without the SED word this is a different key. The two forms differ in their third
            // word, and each must be matched in full.
            ModelLUT.Add("SSDPEKKF128G7 NVME INTEL 128GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF010T7 NVME INTEL 1024GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF512G7 NVME SED INTEL 512GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF010T7 NVME SED INTEL 1024GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF512G7 NVME INTEL 512GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF360G7 NVME INTEL 360GB", "Intel SSD Pro 6000p Series");
            ModelLUT.Add("SSDPEKKF256G7 NVME INTEL 256GB", "Intel SSD Pro 6000p Series");
            //Intel SSD Pro 6000p Series OEM
            ModelLUT.Add("INTEL SSDPEKKW128G7D", "Intel SSD Pro 6000p Series");
            #endregion

            #region Intel SSD 600p Series
            //Intel SSD 600p Series
            ModelLUT.Add("INTEL SSDPEKKW512G7", "Intel SSD 600p Series");
            // "INTEL SSDPEKKW128G7" returns the 600p name, while "INTEL SSDPEKKW128G7D", listed
            // just above, returns the Pro 6000p name. A trailing letter is enough to select a
            // different value.
            ModelLUT.Add("INTEL SSDPEKKW128G7", "Intel SSD 600p Series");
            ModelLUT.Add("INTEL SSDPEKKW360G7", "Intel SSD 600p Series");
            ModelLUT.Add("INTEL SSDPEKKW256G7", "Intel SSD 600p Series");
            ModelLUT.Add("INTEL SSDPEKKW010T7", "Intel SSD 600p Series");
            ModelLUT.Add("INTEL SSDPEKKW256G7L", "Intel SSD 600p Series");
            #endregion

            #region Intel SSD DC P3100 Series
            //Intel SSD DC P3100 Series
            ModelLUT.Add("INTEL SSDPEKKA512G7", "Intel SSD DC P3100 Series");
            ModelLUT.Add("INTEL SSDPEKKA128G7", "Intel SSD DC P3100 Series");
            ModelLUT.Add("INTEL SSDPEKKA360G7", "Intel SSD DC P3100 Series");
            ModelLUT.Add("INTEL SSDPEKKA256G7", "Intel SSD DC P3100 Series");
            ModelLUT.Add("INTEL SSDPEKKA010T7", "Intel SSD DC P3100 Series");
            #endregion

            #region Intel SSD E 6000p Series
            //Intel SSD E 6000p Series
            ModelLUT.Add("INTEL SSDPEKKR256G7", "Intel SSD E 6000p Series");
            ModelLUT.Add("INTEL SSDPEKKR128G7", "Intel SSD E 6000p Series");
            #endregion

            #region Intel SSD DC P3500 Series
            //Intel SSD DC P3500 Series
            ModelLUT.Add("INTEL SSDPEDMX250G4", "Intel SSD DC P3500 Series");
            // Codes that differ in their last digit can belong to different series. "INTEL
            // SSDPEDMX400G4" returns the P3500 name, while "INTEL SSDPEDMX400G7" returns the P3520
            // name.
            ModelLUT.Add("INTEL SSDPE2MX010T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX020T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX250G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX500G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX500G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX010T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX012T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX020T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX400G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSS2MX010T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSS2MX020T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSS2MX250G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSS2MX500G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSSDMX010T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSSDMX020T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSSDMX250G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDSSDMX500G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX012T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX016T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX400G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX800G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX800G4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX016T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX030T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX032T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX027T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX027T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX040T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX032T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX030T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX040T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX0124T4", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX400G4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX800G4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX020T4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX012T4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX016T4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX016T4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX800G4P", "Intel SSD DC P3500 Series");
            ModelLUT.Add("VO2000KEFJD", "Intel SSD DC P3500 Series");
            ModelLUT.Add("VO1200KEFJC", "Intel SSD DC P3500 Series");
            ModelLUT.Add("VO0400KEFJB", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX400G4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX020T4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX012T4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX400G4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX012T4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX020T4L", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX200G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX200G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX400G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX400G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX800G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX800G4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX016T4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX016T4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPEDMX020T4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX020T4F", "Intel SSD DC P3500 Series");
            ModelLUT.Add("INTEL SSDPE2MX800G4M", "Intel SSD DC P3500 Series");
            // Both this key and "INTEL SSDPE2MX800G4M" just above return the P3500 name. The exact
            // text matches in step one. "INTEL SSDPE2MX800G4M" followed by any other number
            // matches the two-word key in step three.
            ModelLUT.Add("INTEL SSDPE2MX800G4M 118000178", "Intel SSD DC P3500 Series");
            #endregion

            #region Intel SSD DC P3520 Series
            //Intel SSD DC P3520 Series SATA
            ModelLUT.Add("INTEL SSDPERMX020G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX200G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX400G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX800G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX800G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX1000G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX1200G4", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPERMX2000G4", "Intel SSD DC P3520 Series");
            //Intel SSD DC P3520 Series
            ModelLUT.Add("INTEL SSDPE2MX0200G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX400G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX010T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX012T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX020T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX450G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX010T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX012T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX020T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX040G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX400G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX017T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDMX800G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX800G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX019T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX390G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPE2MX191T7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDPEDME020T4PDR", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MA020G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MX020G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSSDMA040G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSSDMX040G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MA040G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MX040G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSSDMA020G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSSDMX020G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MX082G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MX201G7", "Intel SSD DC P3520 Series");
            ModelLUT.Add("INTEL SSDSS2MX328G7", "Intel SSD DC P3520 Series");
            #endregion

            #region Intel SSD DC P3320 Series
            //Intel SSD DC P3320 Series
            ModelLUT.Add("INTEL SSDPE2MA450G7", "Intel SSD DC P3320 Series");
            // "INTEL SSDPE2MA012T7" returns the P3320 name, while "INTEL SSDPE2MX012T7" returns
            // the P3520 name. One letter in the code word decides the series.
            ModelLUT.Add("INTEL SSDPE2MA012T7", "Intel SSD DC P3320 Series");
            ModelLUT.Add("INTEL SSDPE2MA020T7", "Intel SSD DC P3320 Series");
            ModelLUT.Add("INTEL SSDPEDMA012T7", "Intel SSD DC P3320 Series");
            ModelLUT.Add("INTEL SSDPEDMA020T7", "Intel SSD DC P3320 Series");
            #endregion

            #region Intel SSD X25-M G2
            //Intel SSD X25-M G2
            ModelLUT.Add("INTEL SSDSA2M160G2GN", "Intel SSD X25-M");
            // These keys return the same text as the X25-M group with exclamation-mark keys. The
            // G2 in the label is not part of the value, so the result does not tell the two groups
            // apart.
            ModelLUT.Add("INTEL SSDSA2M080G2GN", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2J080G2GN", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M128G2GN", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M160G2GC", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2J080G2GC", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M080G2GC", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2S064G2GN", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M120G2GC", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M160G2HP", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M080G2HP", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M160G2LE", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M080G2LE", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M080G2DE", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M080G2ED", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M160G2DE", "Intel SSD X25-M");
            ModelLUT.Add("INTEL SSDSA2M160G2ED", "Intel SSD X25-M");
            #endregion

            #region Intel SSD X25-V G2
            //Intel SSD X25-V G2
            ModelLUT.Add("INTEL SSDSA2M040G2GN", "Intel SSD X25-V");
            // "INTEL SSDSA2M040G2GN" returns the X25-V name, while "INTEL SSDSA2M080G2GN" returns
            // the X25-M name.
            ModelLUT.Add("INTEL SSDSA2Q040G2GN", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2Q040G2GC", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2M040G2GC", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2P040G2GC", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2MP040G2ES", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2MP040G2EH", "Intel SSD X25-V");
            ModelLUT.Add("INTEL SSDSA2M040G2HP", "Intel SSD X25-V");
            #endregion

            #region Intel SSD X18-M G2
            //Intel SSD X18-M G2
            ModelLUT.Add("INTEL SSDSA1M160G2GN", "Intel SSD X18-M");
            // "INTEL SSDSA1M160G2GN" returns the X18-M name, while "INTEL SSDSA2M160G2GN" returns
            // the X25-M name. One digit after SSDSA separates them.
            ModelLUT.Add("INTEL SSDSA1M080G2GN", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1J080G2GN", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1M160G2HP", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1M080G2HP", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1M080G2LE", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1M160G2EL", "Intel SSD X18-M");
            ModelLUT.Add("INTEL SSDSA1M160G2LE", "Intel SSD X18-M");
            #endregion

            #region Intel SSD 320 Series
            //INTEL SSD 320 Series
            ModelLUT.Add("INTEL SSDSA1NW160G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW300G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BT040G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW080G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW080G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW120G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW300G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3L", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW300G3I", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3I", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3I", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW160G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW256G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW256G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW300G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW300G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BT040G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CT040G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW080G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW080G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW080G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW120G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW120G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW128G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW128G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW160G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW300G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW512G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW512G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2CW600G3", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW160G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW300G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BT040G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW080G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW080G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW120G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW300G3H", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3H", "Intel SSD 320 Series");
            // Trailing spaces behave differently for the two key shapes. "INTEL SSDSA2BW080G3 "
            // still resolves, because step three rebuilds "INTEL SSDSA2BW080G3". "VO0040ECETT "
            // does not, because its two-word key is "VO0040ECETT " with the space kept.
            ModelLUT.Add("VO0040ECETT", "Intel SSD 320 Series");
            ModelLUT.Add("VO0080ECETU", "Intel SSD 320 Series");
            // Leading spaces also split the two shapes. "  INTEL SSDSA2BW080G3" is cut at index 2
            // by step two and found. "  VO0160ECETV" splits into empty words first and builds the
            // key " ", which misses.
            ModelLUT.Add("VO0160ECETV", "Intel SSD 320 Series");
            ModelLUT.Add("VO0300ECEUA", "Intel SSD 320 Series");
            ModelLUT.Add("VO0600ECFFR", "Intel SSD 320 Series");
            ModelLUT.Add("VO0040ECHPH", "Intel SSD 320 Series");
            ModelLUT.Add("VO0080ECHPK", "Intel SSD 320 Series");
            ModelLUT.Add("VO0160ECHPL", "Intel SSD 320 Series");
            ModelLUT.Add("VO0300ECHPN", "Intel SSD 320 Series");
            ModelLUT.Add("VO0600ECHPP", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW160G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW256G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW300G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BT040G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW080G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW080G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW120G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW128G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA1NW300G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW512G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3D", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW600G3S", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW080G3A", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW120G3A", "Intel SSD 320 Series");
            ModelLUT.Add("INTEL SSDSA2BW160G3A", "Intel SSD 320 Series");
            #endregion

            #region Intel SSD Pro 1500 Series
            //Intel SSD Pro 1500 Series
            ModelLUT.Add("INTEL SSDSCKHF240A4", "Intel SSD Pro 1500 Series");
            // "INTEL SSDSC2BF480A4" returns the Pro 1500 name, while "INTEL SSDSC2BF480A5" returns
            // the Pro 2500 name.
            ModelLUT.Add("INTEL SSDSC2BF480A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF120A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF080A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF080A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCIHF120A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCIHF120A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A3", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A3", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A3", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF360A4", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A3", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A3", "Intel SSD Pro 1500 Series");
            // Example through step three: "INTEL SSD080A4H SED" matches its own key in step one.
            // "INTEL SSD080A4H OTHER" misses there and is reduced to "INTEL SSD080A4H", which
            // returns the same Pro 1500 name.
            ModelLUT.Add("INTEL SSD080A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF120A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF120A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF080A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF080A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF080A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF080A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCIHF120A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF360A4H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF360A4H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A3H", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A3H SED", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF080A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF080A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF360A4L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A3L", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A4 M.2 2280 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A4 M.2 2280 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A4 M.2 2280 240GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A4 2.5 7MM 480GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A4 MSATA 120GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF120A4 M.2 2280 120GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A4 2.5 7MM 360GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF080A4 MSATA 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF080A4 2.5 7MM 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A4 2.5 7MM 240GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A4 2.5 7MM 120GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A4 MSATA 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A4 M.2 2280 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A4 MSATA 240GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A4 M.2 2280 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A4 2.5 7MM 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD080A3 M.2 2280 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF240A3 M.2 2280 240GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A3 MSATA 240GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF180A3 M.2 2280 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKHF360A4 M.2 2280 360GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A3 MSATA 180GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSDSCKGF080A3 M.2 2280 80GB", "Intel SSD Pro 1500 Series");
            ModelLUT.Add("INTEL SSD180A3 M.2 2280 180GB", "Intel SSD Pro 1500 Series");
            #endregion

            #region Intel SSD 310 Series
            // This group has a region but no label comment. Neither is used at run time, so the
            // entries behave like all others.
            ModelLUT.Add("INTEL SSDMAEMC080G2", "Intel SSD 310 Series");
            ModelLUT.Add("INTEL SSDMAEMC040G2", "Intel SSD 310 Series");
            ModelLUT.Add("INTEL SSDMAEMC040G2H", "Intel SSD 310 Series");
            ModelLUT.Add("INTEL SSDMAEMC080G2H", "Intel SSD 310 Series");
            ModelLUT.Add("INTEL SSDMAEMC040G2L", "Intel SSD 310 Series");
            ModelLUT.Add("INTEL SSDMAEMC080G2L", "Intel SSD 310 Series");
            #endregion

            #region INTEL SSD DC S3700 Series
            //INTEL SSD DC S3700 Series
            ModelLUT.Add("INTEL SSDSC2BA100G3C", "Intel SSD DC S3700 Series");
            // Suffixes of more than one character are just more characters of the code word.
            // "INTEL SSDSC1NA200G3C1" and "INTEL SSDSC1NA200G3C" are separate keys.
            ModelLUT.Add("INTEL SSDSC2BA200G3C", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3C", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3C", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA200G3C1", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA200G3C", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA400G3C1", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA400G3C", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3L", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3L", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3L", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3L", "Intel SSD DC S3700 Series");
            // A bare key ending in an exclamation mark is one word without the brand word, so only
            // an input of exactly these characters reaches it.
            ModelLUT.Add("SSDSC1NA200G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC1NA400G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA100G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA200G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA400G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA800G3I!", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA200G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA400G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BZ100G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BZ200G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BZ400G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BZ800G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSD2BZ100G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSD2BZ200G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSD2BZ400G3", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSD2BZ800G3", "Intel SSD DC S3700 Series");
            // These bare codes also appear in forms such as the 3G endings below. Each form is a
            // separate one-word key that only an identical input matches.
            ModelLUT.Add("MK0100GCTYU", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0200GCTXX", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0200GCTYV", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0400GCTXX", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0400GCTZA", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0800GCTZB", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0100GCTXX", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0100GCTYU3G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0200GCTYV3G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0400GCTZA3G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0800GCTZB3G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("MK0800GCTXX", "Intel SSD DC S3700 Series");
            // This key is the brand-prefixed form of the bare "MK0200GCTXX" listed above. With a
            // prefix, "ATA INTEL MK0200GCTXX" is cut by step two to this key and found, which the
            // bare key alone could not do.
            ModelLUT.Add("INTEL MK0200GCTXX", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA200G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC1NA200G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC1NA400G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC1NA400G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA100G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA100G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA100G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA200G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA200G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA200G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA400G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA400G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA400G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA800G3R", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA800G3T", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("SSDSC2BA800G3E", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA100G3S", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA200G3S", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA400G3S", "Intel SSD DC S3700 Series");
            ModelLUT.Add("INTEL SSDSC2BA800G3S", "Intel SSD DC S3700 Series");
            // These keys start with neither the brand word nor SSD, so, like the other bare
            // one-word keys, only an identical input returns the S3700 name.
            ModelLUT.Add("ITVSC2BA3SUN100G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("ITVSC2BA3SUN200G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("ITVSC2BA3SUN400G", "Intel SSD DC S3700 Series");
            ModelLUT.Add("ITVSC2BA3SUN800G", "Intel SSD DC S3700 Series");
            #endregion

            #region Intel SSD DC S3600 Series
            //Intel SSD DC S3600 Series
            ModelLUT.Add("INTEL SSDSC2MG100G3", "Intel SSD DC S3600 Series");
            // Small regions follow the same rules as large ones: each line adds one key, and its
            // value is what the caller receives.
            ModelLUT.Add("INTEL SSDSC2MG200G3", "Intel SSD DC S3600 Series");
            ModelLUT.Add("INTEL SSDSC2MG400G3", "Intel SSD DC S3600 Series");
            ModelLUT.Add("INTEL SSDSC2MG800G3", "Intel SSD DC S3600 Series");
            #endregion

            #region Intel SSD Pro 2500 Series
            //Intel SSD Pro 2500 Series
            ModelLUT.Add("INTEL SSDSCKJF240A5", "Intel SSD Pro 2500 Series");
            // Pro 2500 keys start here and continue with H, L, SED, SW and several trailing-word
            // forms. A new spelling of an existing code must not repeat any of them.
            ModelLUT.Add("INTEL SSDSCKJF360A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIJF120A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF120A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIJF120A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIJF120A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5H", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIJF120A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5 M.2 2280 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5 M.2 2280 240GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5 M.2 2280 360GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5 M.2 2280 360GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5 M.2 2280 180GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5 M.2 2280 180GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A5 MSATA 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF240A5 MSATA 240GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A5 MSATA 180GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDMCEAF180A5 MSATA 180GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5 M.2 2280 80GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5 M.2 2280 80GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5 2.5 7MM 120GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5 2.5 7MM 120GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5 2.5 7MM 480GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5 2.5 7MM 480GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIHF120A5 M.2 2242 120GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCIHF120A5 M.2 2242 120GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5 M.2 2280 120GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5 M.2 2280 120GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5 2.5 7MM 180GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5 2.5 7MM 180GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5 2.5 7MM 360GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5 2.5 7MM 360GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5 2.5 7MM 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5 2.5 7MM 240GB", "Intel SSD Pro 2500 Series");
            // A glued SW suffix and a separate SW word take different routes. "INTEL
            // SSDSCKJF120A5SW X" is reduced by step three to this key. "INTEL SSDSCKJF120A5 SW" is
            // reduced to "INTEL SSDSCKJF120A5". Both return the Pro 2500 name.
            ModelLUT.Add("INTEL SSDSCKJF120A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5SW", "Intel SSD Pro 2500 Series");
            // The exact text matches here. "INTEL SSDSC2BF480A5SW ICAFE8" with the last word
            // dropped is reduced by step three to "INTEL SSDSC2BF480A5SW" and returns the same
            // name.
            ModelLUT.Add("INTEL SSDSC2BF480A5SW ICAFE8 SSD480G", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5SW ICAFE8 SSD360G", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5SW ICAFE8 SSD240G", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5SW ICAFE8 SSD180G", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5SW ICAFE8 SSD120G", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5SW", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5 SATA 120GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF120A5 SATA 120GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5 SATA 80GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF080A5 SATA 80GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5 SATA 480GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF480A5 SATA 480GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5 SATA 360GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF360A5 SATA 360GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5 SATA 240GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF240A5 SATA 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5 SATA 180GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF180A5 SATA 180GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5 SATA 120GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BF120A5 SATA 120GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5 SATA 360GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF360A5 SATA 360GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5 SATA 240GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF240A5 SATA 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5 SATA 180GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKJF180A5 SATA 180GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF360A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF360A5H SED", "Intel SSD Pro 2500 Series");
            // Both the SED and REF keys for this code have three words. An input of "INTEL
            // SSDSCKGF360A5H" alone equals neither and is returned unchanged.
            ModelLUT.Add("INTEL SSDSCKGF360A5H REF", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5H SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5H REF", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF360A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5L", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF360A5 SATA 360GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF360A5 SATA 360GB", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5 SATA 240GB SED", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGF240A5 SATA 240GB", "Intel SSD Pro 2500 Series");
            #endregion

            #region Intel SSD 535 Series
            //Intel SSD 535 Series
            ModelLUT.Add("INTEL SSDSCKGW360H6", "Intel SSD 535 Series");
            // The 535 keys use the H6 ending, while Pro 2500 codes of the same shape use A5. For
            // example, "INTEL SSDSCKGW360H6" here and "INTEL SSDSCKGF360A5" above return different
            // names.
            ModelLUT.Add("INTEL SSDSCKGW240H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW360H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW240H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW360H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW240H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW360H6 SATA 360GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW240H6 SATA 240GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW120H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKBW080H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW480H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW360H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW240H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW180H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW120H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW360H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW240H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW180H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW120H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKBW080H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW480H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW360H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW240H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW180H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW120H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW360H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW240H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW180H6H", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW120H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKBW080H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW480H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW360H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW240H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW180H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW120H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW360H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW240H6L", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW180H6L", "Intel SSD 535 Series");
            // The trailing-word form and the two-word "INTEL SSDSCKJW120H6" both return the 535
            // name, so inputs with other trailing words also resolve through step three.
            ModelLUT.Add("INTEL SSDSCKJW120H6 SATA 120GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW080A5 SATA 80GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW480H6 SATA 480GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW360H6 SATA 360GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW240H6 SATA 240GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW180H6 SATA 180GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW120H6 SATA 120GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW360H6 SATA 360GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW240H6 SATA 240GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW180H6 SATA 180GB", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW120H6SW", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKBW080H6SW", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW480H6SW ICAFE8 SSD480G", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW360H6SW ICAFE8 SSD360G", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW240H6SW ICAFE8 SSD240G", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW180H6SW ICAFE8 SSD180G", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW120H6SW ICAFE8 SSD120G", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW360H6SW", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW240H6SW", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKJW180H6SW", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW256A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BW128A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGW128A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BW512A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSC2BW256A5", "Intel SSD Pro 2500 Series");
            ModelLUT.Add("INTEL SSDSCKGW256H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW128H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSCKGW128H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW512H6", "Intel SSD 535 Series");
            ModelLUT.Add("INTEL SSDSC2BW256H6", "Intel SSD 535 Series");
            #endregion

            #region Intel SSD DC S3500 Series
            //Intel SSD DC S3500 Series
            ModelLUT.Add("INTEL SSDSC2BB120G4C1", "Intel SSD DC S3500 Series");
            // "INTEL SSDSC2BB120G4C1" and "INTEL SSDSC2BB120G4C", listed further down, are
            // separate keys that return the same S3500 name.
            ModelLUT.Add("INTEL SSDSC2BB240G4C1", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G5C1", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4C1", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4C1", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB600G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4L", "Intel SSD DC S3500 Series");
            // A bare key ending in an exclamation mark. Only an input of exactly these characters
            // matches it. "INTEL SSDSC1NB080G4" further down is a different string and answers
            // different inputs.
            ModelLUT.Add("SSDSC1NB080G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB240G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB400G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB800G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB080G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB120G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB160G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB240G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB300G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB480G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB600G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB800G4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB080G4", "Intel SSD DC S3500 Series");
            // A code need not follow the pattern of its neighbours to be a key. This TNK form sits
            // beside the G4 forms and, as a two-word key, is also reachable from longer inputs
            // through step three.
            ModelLUT.Add("INTEL SSDSC1NB080TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB240G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB240TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB400G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB400TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB800G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB800TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB600G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB600TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB080TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480TNK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800TNK", "Intel SSD DC S3500 Series");
            // One-word keys like these match only an identical input, so each form a caller may
            // pass needs its own line.
            ModelLUT.Add("TK0080GDSAE", "Intel SSD DC S3500 Series");
            ModelLUT.Add("TK0120GDJXT", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0080GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0160GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0120GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0240GDJXU", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0300GDUQV", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0480GDJXV", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0600GDUTQ", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK0800GDJYA", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VX0080GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VX0240GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VX0400GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VX0800GDJXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB080G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB080G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB080G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB080G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB240G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB240G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB240G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB240G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB400G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB400G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB400G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB400G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB800G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB800G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB080G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB080G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB080G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB120G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB120G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB160G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB160G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB160G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB160G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB240G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB240G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB300G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB300G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB300G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB300G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB480G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB480G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB480G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB600G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB600G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB600G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB600G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB800G4E", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB800G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB800G4T", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB080G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB080G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB120G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB240G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB240G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB400G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB400G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC1NB800G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC1NB800G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB120G4C", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB240G4C", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB480G4C", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB800G4C", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB580G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T4P", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T4EP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T4EP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK1200GECXX", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VK1600GECVP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T4F", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB012T4I", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSC2BB016T4I", "Intel SSD DC S3500 Series");
            // A bare three-word key is reachable only by an input equal to it. Without the brand
            // word, step two does not apply, and step three's key "SSDSC2BB012T4I 00FN307" is not
            // in the table. "SSDSC2BB012T4I!" just below is a distinct key.
            ModelLUT.Add("SSDSC2BB012T4I 00FN307 00FN310IBM", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB016T4I 00FN274 00FN277IBM", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB012T4I!", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSC2BB016T4I!", "Intel SSD DC S3500 Series");
            #endregion

            #region Intel SSD DC S3501 Series
            //Intel SSD DC S3501 Series
            ModelLUT.Add("INTEL SSDSC2BB080H4", "Intel SSD DC S3501 Series");
            // S3501 codes differ from S3500 codes mainly in the H4 ending, so "INTEL
            // SSDSC2BB240H4" and "INTEL SSDSC2BB240G4" return different names.
            ModelLUT.Add("INTEL SSDSC2BB120H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB160H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB240H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB300H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB600H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB480H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB800H4", "Intel SSD DC S3501 Series");
            ModelLUT.Add("VK0300GDPPP", "Intel SSD DC S3501 Series");
            ModelLUT.Add("VK0480GDPPP", "Intel SSD DC S3501 Series");
            ModelLUT.Add("VK0800GDPPP", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB300H4R", "Intel SSD DC S3501 Series");
            ModelLUT.Add("SSDSC2BB300H4R", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB480H4R", "Intel SSD DC S3501 Series");
            ModelLUT.Add("SSDSC2BB480H4R", "Intel SSD DC S3501 Series");
            ModelLUT.Add("INTEL SSDSC2BB800H4R", "Intel SSD DC S3501 Series");
            ModelLUT.Add("SSDSC2BB800H4R", "Intel SSD DC S3501 Series");
            #endregion

            #region Intel SSD DC S3500 Series M.2
            //Intel SSD DC S3500 Series M.2
            ModelLUT.Add("INTEL SSDSCKHB080G4", "Intel SSD DC S3500 Series");
            // The M.2 keys return the same value as the main S3500 region. Splitting one series
            // across regions has no effect on lookup.
            ModelLUT.Add("INTEL SSDSCKHB120G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB340G4", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB080G4EP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB120G4EP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB340G4EP", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VR0080GEJXK", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VR0120GEJXL", "Intel SSD DC S3500 Series");
            ModelLUT.Add("VR0340GEJXN", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB080G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB120G4L", "Intel SSD DC S3500 Series");
            ModelLUT.Add("INTEL SSDSCKHB120G4R", "Intel SSD DC S3500 Series");
            ModelLUT.Add("SSDSCKHB120G4R", "Intel SSD DC S3500 Series");
            // The trailing number is an ordinary word of the key. The table has no two-word key
            // for this M code, so "INTEL SSDSCKHB080G4M" alone, or followed by a different number,
            // is returned unchanged. Only this exact text returns the S3500 name.
            ModelLUT.Add("INTEL SSDSCKHB080G4M 118000039", "Intel SSD DC S3500 Series");
            // This is the last Add. GetMarketingName searches the filled dictionary next, so an
            // entry added anywhere in this method takes effect on the next call with no other
            // change.
            ModelLUT.Add("INTEL SSDSCKHB120G4M 118000040", "Intel SSD DC S3500 Series");
            #endregion
        }
    }
    #endregion
}
