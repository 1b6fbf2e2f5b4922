/*
 * Adds a fluent extension so a Serilog configuration can attach the iiko sink as
 * WriteTo.IikoSink(), returning the configuration for further chaining.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call builds its own sink, so registering twice logs every event twice.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
