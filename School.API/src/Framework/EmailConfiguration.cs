/*
 * Defines a configuration section that holds seven required text settings for sending email from
 * files: the queue, in-process, archive and failed folders, the sender, and the SMTP host and
 * port. The constructor puts the static property descriptors into the collection that the base
 * ConfigurationSection gets through the Properties override. Each public property then reads and
 * writes its value through the base indexer, using the same key string as its descriptor. Every
 * setter first calls ThrowIfReadOnly and stores the value only if that call returns.
 */
namespace School.API.Framework
{
    using System.Configuration;
    using System.Security.Authentication;
    using System.Security.Permissions;

    /// <summary>
    /// Represents a configuration file named section.
    /// </summary>
    public sealed class EmailConfiguration : ConfigurationSection
    {
        #region Static and Member Variables

        /// <summary>
        /// Each descriptor gives the attribute key, the type string, the default "" and IsRequired.
        /// A section element that lacks the attribute fails with a configuration error when it is
        /// loaded, so the empty default is not used in that case.
        /// </summary>
        private static readonly ConfigurationProperty _EmailQueuePath = new ConfigurationProperty("EmailQueuePath", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _EmailInProcessPath = new ConfigurationProperty("EmailInProcessPath", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _EmailArchivePath = new ConfigurationProperty("EmailArchivePath", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _EmailFailedPath = new ConfigurationProperty("EmailFailedPath", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _EmailSender = new ConfigurationProperty("EmailSender", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _EmailHostName = new ConfigurationProperty("EmailHostName", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// The port is kept as text, so a value of 25 comes back as the string "25", not as a
        /// number.
        /// </summary>
        private static readonly ConfigurationProperty _EmailPort = new ConfigurationProperty("EmailPort", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
		
		/// <summary>
		/// This collection is static, so all instances share it, and each constructor call replaces
		/// it with a new collection.
		/// </summary>
		private static ConfigurationPropertyCollection _Properties;
        /// <summary>
        /// This static flag starts as false, so the setters store values unless it holds true.
        /// </summary>
        private static bool _ReadOnly;

        /// <summary>
        /// If IsReadOnly is true, this throws before the caller reaches the base indexer, so the
        /// stored value stays as it was. The message names the property, for example "The property
        /// EmailPort is read only."
        /// </summary>
        private void ThrowIfReadOnly(string propertyName)
        {
            if (IsReadOnly)
                throw new ConfigurationErrorsException("The property " + propertyName + " is read only.");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Each key added here must match the string that the matching property passes to the base
        /// indexer, or that lookup will not find the value.
        /// </summary>
        public EmailConfiguration()
            : base()
        {
            // Assign the properties to the property collection
            _Properties = new ConfigurationPropertyCollection();
            _Properties.Add(_EmailQueuePath);
            _Properties.Add(_EmailInProcessPath);
            _Properties.Add(_EmailArchivePath);
            _Properties.Add(_EmailFailedPath);
            _Properties.Add(_EmailSender);
            _Properties.Add(_EmailHostName);
            _Properties.Add(_EmailPort);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The base class uses this collection to learn which attributes the section accepts and
        /// which values back its indexer, so it depends on the constructor having filled it.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                // Return the properties collection
                return _Properties;
            }
        }

        private bool IsReadOnly
        {
            get
            {
                return _ReadOnly;
            }
        }

		/// <summary>
        /// Under What path will MIME-encoded files fall pending email sending?
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailQueuePath
        {
            get
            {
                // The base indexer returns the loaded value as an object, and the cast gives it
                // back as text.
                return (string)base["EmailQueuePath"];
            }
            set
            {
                // The read-only check comes before the assignment, so a refused write leaves the
                // old path in place.
                ThrowIfReadOnly("EmailQueuePath");
                base["EmailQueuePath"] = value;
            }
        }

		/// <summary>
        /// Under What path will MIME-encoded email files be placed for Sending duration?
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailInProcessPath
        {
            get
            {
                return (string)base["EmailInProcessPath"];
            }
            set
            {
                ThrowIfReadOnly("EmailInProcessPath");
                base["EmailInProcessPath"] = value;
            }
        }

		/// <summary>
        /// Into What path will MIME-Encoded mail files be archived after they are processed for emailing?
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailArchivePath
        {
            get
            {
                // Like the other path getters, this returns the text exactly as it was configured
                // and does not check that the folder exists.
                return (string)base["EmailArchivePath"];
            }
            set
            {
                ThrowIfReadOnly("EmailArchivePath");
                base["EmailArchivePath"] = value;
            }
        }

		/// <summary>
        /// Into What path will MIME-Encoded mail files be archived if sending fails?
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailFailedPath
        {
            get
            {
                return (string)base["EmailFailedPath"];
            }
            set
            {
                // The key string given to the guard is the same one used for storage, so the error
                // message names the config attribute.
                ThrowIfReadOnly("EmailFailedPath");
                base["EmailFailedPath"] = value;
            }
        }

		/// <summary>
        /// From whom are the Emails sent?
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailSender
        {
            get
            {
                return (string)base["EmailSender"];
            }
            set
            {
                ThrowIfReadOnly("EmailSender");
                base["EmailSender"] = value;
            }
        }

        /// <summary>
        /// Server address of the SMTP server.
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailHostName
        {
            get
            {
                // The host name is returned as it was loaded.
                return (string)base["EmailHostName"];
            }
            set
            {
                ThrowIfReadOnly("EmailHostName");
                base["EmailHostName"] = value;
            }
        }

        /// <summary>
        /// Port number on the SMTP server (usually 25). 
        /// </summary>
        [StringValidator(MinLength = 1, MaxLength = 500)]
        public string EmailPort
        {
            get
            {
                return (string)base["EmailPort"];
            }
            set
            {
                // The guard runs before the port text is stored, in the same order as every other
                // setter.
                ThrowIfReadOnly("EmailPort");
                base["EmailPort"] = value;
            }
        }
        #endregion
    }
}
