/*
 * Forwards Serilog events to the iiko Front API plugin log. Each message is rendered with an
 * optional format provider, and Serilog levels are mapped onto the log's Error, Info and Warn
 * calls.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events that carry an exception pass it as a separate argument;
            // without one, only the message is logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
            // Only Information maps to Info. Every other level below Error falls through to Warn,
            // with any exception appended after a newline because that call takes a single string.
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            // Verbose, Debug and Warning end up here.
            PluginContext.Log.Warn(logEvent.Exception == null ? message : message + Environment.NewLine + logEvent.Exception);
        }
    }
}
