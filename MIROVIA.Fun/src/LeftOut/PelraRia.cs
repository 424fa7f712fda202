/*
 * Returns a value from 0 to nMax − 1 using a new Random seeded from four bytes of a fresh Guid.
 */
using System;

namespace MIROVIA.Fun
{
    public static class PelraRia
    {
        public static int GetRandom(int nMax)
        {
            Random rd = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            return rd.Next(nMax); 
        }
    }
}
