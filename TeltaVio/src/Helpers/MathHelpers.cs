/*
 * Turns a byte count into a value scaled by powers of 1024 and a unit label, returned together as
 * a tuple.
 */
using System;

namespace TeltaVio.Helpers
{
    public static class MathHelpers
    {
        public static Tuple<double, string> RoundDiscSpaceSize(long amountOfbytes)
        {
            int powerOfFloor = 0; //куда округлять 1 байт - килобайты 2 - мегобайты 3 гигобайты
            double currentValue = amountOfbytes;
            string currentMessurement = "B";

            // The strict comparison keeps an exact power one unit lower: 1048576 bytes gives 1024
            // with kB, while 1536 bytes gives 1.5 with kB.
            while (currentValue > 1024f)
            {
                currentValue /= 1024f;
                powerOfFloor++;
            }

            // The number of divisions picks the label; with none, as for zero or negative input,
            // it stays "B".
            switch (powerOfFloor)
            {
                case 1:
                    currentMessurement = "kB";
                    break;
                case 2:
                    currentMessurement = "MB";
                    break;
                case 3:
                    currentMessurement = "GB";
                    break;
                case 4:
                    currentMessurement = "TB";
                    break;
                case 5:
                    currentMessurement = "PB";
                    break;
            }

            return new Tuple<double, string>(currentValue, currentMessurement);
        }
    }
}
