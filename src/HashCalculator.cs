/*
 * Derives a short code from a text: the MD5 digest of its ASCII bytes, Base64-encoded and cut to 8
 * characters.
 */
using System;
using System.Text;

using System.Security.Cryptography; // for MD5.

namespace Rewiks
{
    public class HashCalculator
    {
        public static string getHashCode(string strText)
        {
            MD5 md5 = MD5.Create();

            // ASCII encoding turns every non-ASCII character into '?', so texts that differ only
            // in such characters give the same code.
            byte[] hashCode = md5.ComputeHash(ASCIIEncoding.ASCII.GetBytes( strText ) );

            String code64 = Convert.ToBase64String(hashCode);

            // A 16-byte digest encodes to 24 Base64 characters, and the first 8 of them carry the
            // first 6 bytes, which is 48 bits.
            return code64.Substring( 0, 8 );
        }
    }
}
