/*
 * Builds every combination of groupingElements items from a list, keeping the original order, by
 * recursion that fills a buffer one slot at a time.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mathematics
{
    public class CombinatoryAnalysis
    {
        public static List<List<T>> CombineElements<T>(List<T> elementsForDistributing, int groupingElements)
        {
            List<List<T>> result = new List<List<T>>();

            // Last index the first slot may take while leaving room for the remaining slots; 4
            // elements grouped by 2 give 2.
            int minIndex = elementsForDistributing.Count - groupingElements;

            // When the group size reaches the count, the input list itself is the single result.
            if (minIndex <= 0)
                result.Add(elementsForDistributing);
            else
            {
                AddCombinations<T>(elementsForDistributing, 0, minIndex, null, groupingElements, result);
            }

            return result;
        }

        static void AddCombinations<T>(List<T> elementsForDistributing, int startIndex, int endIndex, List<T> combinationBuffer, int groupingElements, List<List<T>> result)
        {
            for (int index = startIndex; index <= endIndex; index++)
            {
                // Copying the buffer gives each branch and each stored result its own list.
                List<T> currentBuffer = (combinationBuffer == null) ? new List<T>() : combinationBuffer.ToList();
                currentBuffer.Add(elementsForDistributing[index]);

                if (currentBuffer.Count == groupingElements)
                {
                    result.Add(currentBuffer);
                }
                else
                {
                    // Each next slot starts after the chosen index and may reach one index
                    // further, so [a,b,c,d] by 2 yields ab, ac, ad, bc, bd, cd.
                    AddCombinations<T>(elementsForDistributing, index + 1, endIndex + 1, currentBuffer, groupingElements, result);
                }
            }
        }
    }
}
