/*
 * Wraps a single log4net logger in static helpers for error, warning, info and debug messages.
 * Each level method first checks whether its level is enabled, so formatting is skipped when that
 * level is off. WriteLine logs at Info without that check.
 */
using System;
using System.Reflection;

namespace School.API.Framework
{
    public class Log
    {
        /// <summary>
        /// The static field initializer runs inside the type initializer, so DeclaringType resolves
        /// to Log. Every message therefore goes out under the Log logger name rather than the
        /// calling class's name.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void WriteError(String message)
        {
            if (logger.IsErrorEnabled) logger.Error(message);
        }

        public static void WriteError(String format, params object[] args)
        {
            // String.Format runs only after the level check. A format with more placeholders than
            // arguments, such as "{0} {1}" with one argument, throws FormatException at this
            // point.
            if (logger.IsErrorEnabled) logger.Error(String.Format(format, args));
        }

        public static void WriteWarning(String message)
        {
            if (logger.IsWarnEnabled) logger.Warn(message);
        }

        public static void WriteWarning(String format, params object[] args)
        {
            if (logger.IsWarnEnabled) logger.Warn(String.Format(format, args));
        }

        public static void WriteInformation(String message)
        {
            if (logger.IsInfoEnabled) logger.Info(message);
        }

        public static void WriteInformation(String format, params object[] args)
        {
            if (logger.IsInfoEnabled) logger.Info(String.Format(format, args));
        }

        public static void WriteDebug(String message)
        {
            if (logger.IsDebugEnabled) logger.Debug(message);
        }

        public static void WriteDebug(string format, params object[] args)
        {
            if (logger.IsDebugEnabled) logger.Debug(String.Format(format, args));
        }

        public static void WriteLine(string message)
        {
            // There is no IsInfoEnabled check here. log4net still filters by level, but the
            // formatting overload below always pays for String.Format, even when Info is off.
            logger.Info(message);
        }

        public static void WriteLine(string format, params object[] args)
        {
            logger.Info(String.Format(format, args));
        }
    }
}
