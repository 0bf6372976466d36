/*
 * Keeps a single Configuration created at class initialization; GetInstance returns it and the
 * private constructor blocks others.
 */
using System.Configuration;

namespace School.API.Framework
{
	public sealed class Configuration
	{
		#region Constructor
		
		private static readonly Configuration mInstance = new Configuration();

		public static Configuration GetInstance()
		{
			return mInstance;
		}

		private Configuration()
		{
		}		

		#endregion
	}
}
