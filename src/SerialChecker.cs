/*
 * Accepts a serial only when it equals the 8-character code derived from the processor id.
 */
using System;

namespace Rewiks
{
    class SerialChecker
    {
        public static bool isSerialCorrect(String processorId, String serial)
        {
            // The comparison is exact and case-sensitive, so a serial with changed letter case is
            // rejected.
            if ( serial.Equals( HashCalculator.getHashCode(processorId) ) )
            {
                return true;
            }

            return false;
        }

    }
}
