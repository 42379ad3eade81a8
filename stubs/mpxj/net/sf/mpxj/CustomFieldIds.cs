// Part of the MPXJ stand-in: the names of the custom fields by the FieldID numbers Microsoft
// Project gives them in ExtendedAttribute elements (task fields from 188743680, resource fields
// from 205520896, plus the field's index).
using System.Collections.Generic;

namespace net.sf.mpxj
{
    internal static class CustomFieldIds
    {
        internal const int TaskBase = 188743680;
        internal const int ResourceBase = 205520896;

        internal static readonly Dictionary<int, string> Task = Build(TaskBase, new[]
        {
            Family("Text", Range(51, 54, 57, 60, 63, 66, 67, 68, 69, 70), Span(317, 20)),
            Family("Start", Range(52, 55, 58, 61, 64, 282, 284, 286, 288, 290)),
            Family("Finish", Range(53, 56, 59, 62, 65, 283, 285, 287, 289, 291)),
            Family("Cost", Range(106, 107, 108), Span(258, 7)),
            Family("Date", Span(265, 10)),
            Family("Flag", Span(72, 10), Span(292, 10)),
            Family("Number", Span(87, 5), Span(302, 15)),
            Family("Duration", Range(103, 104, 105), Span(275, 7)),
            Family("Outline Code", Range(416, 418, 420, 422, 424, 426, 428, 430, 432, 434)),
        });

        internal static readonly Dictionary<int, string> Resource = Build(ResourceBase, new[]
        {
            Family("Text", Range(8, 9, 30, 31, 32), Span(97, 5), Span(225, 20)),
            Family("Start", Span(102, 5), Span(220, 5)),
            Family("Finish", Span(107, 5), Span(190, 5)),
            Family("Cost", Range(123, 124, 125), Span(166, 7)),
            Family("Date", Span(173, 10)),
            Family("Flag", Span(127, 9), Range(126), Span(195, 10)),
            Family("Number", Span(112, 5), Span(205, 15)),
            Family("Duration", Range(117, 118, 119), Span(183, 7)),
            Family("Outline Code", Range(278, 280, 282, 284, 286, 288, 290, 292, 294, 296)),
        });

        private static int[] Range(params int[] indexes)
        {
            return indexes;
        }

        private static int[] Span(int first, int count)
        {
            int[] result = new int[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = first + i;
            }
            return result;
        }

        private static KeyValuePair<string, int[]> Family(string name, params int[][] parts)
        {
            List<int> indexes = new List<int>();
            foreach (int[] part in parts)
            {
                indexes.AddRange(part);
            }
            return new KeyValuePair<string, int[]>(name, indexes.ToArray());
        }

        private static Dictionary<int, string> Build(int fieldBase, KeyValuePair<string, int[]>[] families)
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (KeyValuePair<string, int[]> family in families)
            {
                for (int i = 0; i < family.Value.Length; i++)
                {
                    result[fieldBase + family.Value[i]] = family.Key + (i + 1);
                }
            }
            return result;
        }
    }
}
