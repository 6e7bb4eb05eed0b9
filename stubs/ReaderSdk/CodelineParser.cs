// Stand-in for the reader SDK: reads the machine readable zone (MRZ) lines of a document into its fields and checks its
// check digits by the ICAO 9303 rules (TD1 3x30, TD2 2x36, TD3 2x44, visas MRV-A 2x44 and MRV-B 2x36).
using System;
using System.Collections.Generic;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// Parses MRZ text into codeline data.
    /// </summary>
    internal static class CodelineParser
    {
        /// <summary>
        /// The codeline data (always the chip module's subclass) of the MRZ lines in aText (blank lines and spaces are ignored).
        /// </summary>
        internal static Modules.RF.CodelineData Parse(string aText)
        {
            List<string> lLines = new List<string>();
            foreach (string lLine in aText.Split('\n'))
            {
                string lClean = lLine.Replace(" ", "").Replace("\t", "").Trim().ToUpperInvariant();
                if (lClean != "")
                {
                    lLines.Add(lClean);
                }
            }

            Modules.RF.CodelineData lData = new Modules.RF.CodelineData();
            lData.LineCount = lLines.Count;
            lData.Line1 = lLines.Count > 0 ? lLines[0] : "";
            lData.Line2 = lLines.Count > 1 ? lLines[1] : "";
            lData.Line3 = lLines.Count > 2 ? lLines[2] : "";
            List<CodelineCheckDigitData> lChecks = new List<CodelineCheckDigitData>();
            string l1 = lData.Line1;
            string l2 = lData.Line2;
            bool lVisa = l1.StartsWith("V");

            if (lLines.Count == 3 && l1.Length == 30 && l2.Length == 30 && lData.Line3.Length == 30)
            {
                // TD1: document number (maybe continued in the optional data) on line 1, dates on line 2, name on line 3.
                string lNumber = l1.Substring(5, 9);
                int lCheckAt = 14;
                string lOptional = l1.Substring(15, 15);
                int lEnd = lOptional.IndexOf('<');
                if (l1[14] == '<' && lEnd > 0)
                {
                    lNumber += lOptional.Substring(0, lEnd - 1);
                    lCheckAt = 15 + lEnd - 1;
                    lOptional = lOptional.Substring(lEnd);
                }
                Fill(lData, l1.Substring(0, 2), l1.Substring(2, 3), lData.Line3, lNumber, l2.Substring(15, 3), l2.Substring(0, 6),
                     l2[7], l2.Substring(8, 6));
                lData.OptionalData1 = Text(lOptional);
                lData.OptionalData2 = Text(l2.Substring(18, 11));
                Check(lChecks, CheckDigitType.DOCUMENT_NUMBER, lNumber, l1[lCheckAt]);
                Check(lChecks, CheckDigitType.DATE_OF_BIRTH, l2.Substring(0, 6), l2[6]);
                Check(lChecks, CheckDigitType.DATE_OF_EXPIRY, l2.Substring(8, 6), l2[14]);
                Check(lChecks, CheckDigitType.FINAL_CHECKDIGIT, l1.Substring(5, 25) + l2.Substring(0, 7) + l2.Substring(8, 7) + l2.Substring(18, 11), l2[29]);
            }
            else if (lLines.Count == 2 && (l1.Length == 44 || l1.Length == 36) && l2.Length == l1.Length)
            {
                // TD3 / TD2 / MRV: name on line 1, number and dates on line 2.
                int lLength = l1.Length;
                Fill(lData, l1.Substring(0, 2), l1.Substring(2, 3), l1.Substring(5), l2.Substring(0, 9), l2.Substring(10, 3),
                     l2.Substring(13, 6), l2[20], l2.Substring(21, 6));
                Check(lChecks, CheckDigitType.DOCUMENT_NUMBER, l2.Substring(0, 9), l2[9]);
                Check(lChecks, CheckDigitType.DATE_OF_BIRTH, l2.Substring(13, 6), l2[19]);
                Check(lChecks, CheckDigitType.DATE_OF_EXPIRY, l2.Substring(21, 6), l2[27]);
                if (lVisa)
                {
                    lData.OptionalData1 = Text(l2.Substring(28));
                }
                else
                {
                    int lOptionalLength = lLength == 44 ? 14 : 7;
                    lData.OptionalData1 = Text(l2.Substring(28, lOptionalLength));
                    if (lLength == 44)
                    {
                        Check(lChecks, CheckDigitType.OPTIONAL_DATA, l2.Substring(28, 14), l2[42]);
                    }
                    Check(lChecks, CheckDigitType.FINAL_CHECKDIGIT, l2.Substring(0, 10) + l2.Substring(13, 7) + l2.Substring(21, lLength - 22), l2[lLength - 1]);
                }
            }
            else
            {
                lData.DocType = "unknown document";
            }

            lData.CheckDigitDataList = lChecks.ToArray();
            lData.CheckDigitDataListCount = lChecks.Count;
            lData.CodelineValidationResult = lChecks.Count > 0 && lChecks.TrueForAll(aCheck => aCheck.puValueRead == aCheck.puValueExpected)
                ? CheckDigitResult.PASSED : CheckDigitResult.FAILED;
            return lData;
        }

        /// <summary>
        /// Sets the fields every MRZ format has.
        /// </summary>
        private static void Fill(CodelineData aData, string aDocCode, string aState, string aNames, string aNumber, string aNationality,
                                 string aBirth, char aSex, string aExpiry)
        {
            switch (aDocCode[0])
            {
                case 'P': aData.DocType = "passport"; break;
                case 'V': aData.DocType = "visa"; break;
                case 'I':
                case 'A':
                case 'C': aData.DocType = "id card"; break;
                default: aData.DocType = "unknown document"; break;
            }
            aData.IssuingState = Text(aState);
            int lSplit = aNames.IndexOf("<<", StringComparison.Ordinal);
            aData.Surname = Text(lSplit < 0 ? aNames : aNames.Substring(0, lSplit));
            aData.Forenames = lSplit < 0 ? "" : Text(aNames.Substring(lSplit + 2));
            aData.Forename = aData.Forenames.Split(' ')[0];
            aData.DocNumber = Text(aNumber);
            aData.Nationality = Text(aNationality);
            aData.DateOfBirth = Date(aBirth);
            aData.ExpiryDate = Date(aExpiry);
            aData.ShortSex = (byte)aSex;
            aData.Sex = aSex == 'M' ? "Male" : aSex == 'F' ? "Female" : "Unspecified";
        }

        /// <summary>
        /// A field with its fillers as spaces, trimmed.
        /// </summary>
        private static string Text(string aField)
        {
            return string.Join(" ", aField.Replace('<', ' ').Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// A YYMMDD date; a part that is not two digits is -1.
        /// </summary>
        private static DocumentDate Date(string aDate)
        {
            return new DocumentDate(Number(aDate.Substring(0, 2)), Number(aDate.Substring(2, 2)), Number(aDate.Substring(4, 2)));
        }

        private static int Number(string aDigits)
        {
            int lValue;
            return (aDigits.Length == 2 && char.IsDigit(aDigits[0]) && char.IsDigit(aDigits[1]) && int.TryParse(aDigits, out lValue)) ? lValue : -1;
        }

        /// <summary>
        /// Adds a check digit: the one printed (a filler counts as 0, another non-digit as -1) and the one computed.
        /// </summary>
        private static void Check(List<CodelineCheckDigitData> aChecks, CheckDigitType aType, string aField, char aRead)
        {
            int lSum = 0;
            int[] lWeights = { 7, 3, 1 };
            for (int i = 0; i < aField.Length; i++)
            {
                char c = aField[i];
                int lValue = char.IsDigit(c) ? c - '0' : (c >= 'A' && c <= 'Z') ? c - 'A' + 10 : 0;
                lSum += lValue * lWeights[i % 3];
            }
            aChecks.Add(new CodelineCheckDigitData()
            {
                puCheckDigitType = aType,
                puValueRead = char.IsDigit(aRead) ? aRead - '0' : aRead == '<' ? 0 : -1,
                puValueExpected = lSum % 10
            });
        }
    }
}
