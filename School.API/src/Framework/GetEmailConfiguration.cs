/*
 * Keeps a single shared instance that reads the EmailConfiguration section from the application
 * configuration whenever the EmailConfig property is read.
 */
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.OleDb;
using System.Configuration;

namespace School.API.Framework
{
    public sealed class GetEmailConfiguration
    {
        /// <summary>
        /// The instance is created when the type initializes, and the private constructor blocks
        /// any other.
        /// </summary>
        private static readonly GetEmailConfiguration mInstance = new GetEmailConfiguration();

        public static GetEmailConfiguration GetInstance()
        {
            return mInstance;
        }

        private GetEmailConfiguration()
        {}

        public EmailConfiguration EmailConfig
        {
            get
            {
                                // This is null if the section is missing. A section of a different
                                // type throws InvalidCastException.
                                return (EmailConfiguration) ConfigurationManager.GetSection("EmailConfiguration"); 			
            }
        }
    }
}
