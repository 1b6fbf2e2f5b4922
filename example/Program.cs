/*
 * Builds a Serilog logger that accepts every level and sends events through IikoSink, then logs
 * one event at several levels, two with exceptions.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Information("Plugin {Name} started", "front");
logger.Warning("Order {Id} has no table", 42);
logger.Error("Order {Id} was not paid", 42);
logger.Error(new InvalidOperationException("printer offline"), "Receipt {Id} not printed", 42);
logger.Fatal(new Exception("disk full"), "Plugin {Name} stopped", "front");
