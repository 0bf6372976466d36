/*
 * Builds a session token for a user ID by joining the ID, an underscore, an expiry time
 * SessionTimeout hours after local now, an ampersand and the ID encrypted with pwDes. The joined
 * text is then encrypted with authDes. Both cipher instances are shared statics that other code
 * can also reach.
 */
using System;

namespace School.API.Framework
{
    public class AuthenticationUtil
    {
        public const int SessionTimeout = 8;
        private static TripleDESCryptoUtil authDes = new TripleDESCryptoUtil("");
        private static TripleDESCryptoUtil pwDes = new TripleDESCryptoUtil("");
        public static readonly char[] Delimiter = new char[] { '_', '&' };

        public static TripleDESCryptoUtil AuthenticationDES
        {
            get
            {
                return authDes;
            }
        }

        public static TripleDESCryptoUtil PasswordDES
        {
            get
            {
                return pwDes;
            }
        }

        public static string CreateSessionID(long userId)
        {
            // For userId 42 at 10:00, the text is 42, then an underscore, then that date with
            // 18:00:00, then an ampersand and the encrypted "42".
            string format = "{0}{1}{2:yyyy-MM-dd HH:mm:ss}{3}{4}";
            string rawData = string.Format(format,
                userId, Delimiter[0],
                DateTime.Now.AddHours(AuthenticationUtil.SessionTimeout),
                Delimiter[1], pwDes.Encrypt(userId.ToString()));
            return authDes.Encrypt(rawData);
        }
    }
}
