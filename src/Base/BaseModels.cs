using System;

namespace RTC.Base
{
    /// <summary>
    /// Represents a command, created by the caller and handed to <see cref="CommandEvent"/>.
    /// </summary>
    public class CommandInfo {
    }

    /// <summary>
    /// Command event args.
    /// </summary>
    public sealed class CommandEvent : EventArgs {
        public CommandInfo Command { get; private set; }
        public CommandEvent(CommandInfo command) {
            // The command is set once here; the private setter keeps handlers from swapping it.
            this.Command = command;
        }
    }

    /// <summary>
    /// Command received event args.
    /// </summary>
    public sealed class CommandReceivedEvent : EventArgs {
        public string Command { get; private set; }
        public CommandReceivedEvent(string command) {
            this.Command = command;
        }
    }

    /// <summary>
    /// Exception event args.
    /// </summary>
    public sealed class ExceptionEvent : EventArgs {
        public Exception Exception { get; private set; }
        public ExceptionEvent(Exception ex) {
            this.Exception = ex;
        }
    }

    /// <summary>
    /// Represents a log information structure.
    /// </summary>
    public sealed class Log : IEquatable<Log> {
        /// <summary>
        /// Initializes a new instance of the <see cref="Log"/> class.
        /// </summary>
        /// <param name="logType">Log type.</param>
        /// <param name="title">Log title.</param>
        /// <param name="message">Log message.</param>
        /// <param name="includeStackTrace">Log stack trace.</param>
        public Log(string logType, string title, string message, bool includeStackTrace = false) {
            this.Message = message;
            this.Title = title;
            this.Type = logType;
            // The trace is captured here, at construction, so it includes this constructor's own
            // frame and the callers that created the log.
            this.StackTrace = includeStackTrace ? Environment.StackTrace : string.Empty;
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; private set; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; private set; }

        /// <summary>
        /// Gets the stack trace, or empty if not included.
        /// </summary>
        /// <value>The stack trace.</value>
        public string StackTrace { get; private set; }

        /// <summary>
        /// Gets the type of log.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="Log"/> has stack trace.
        /// </summary>
        public bool HasStackTrace {
            get {
                // Relies on the constructor storing string.Empty when no trace is requested, so
                // this test matches that convention exactly.
                return StackTrace != string.Empty;
            }
        }

        /// <summary>
        /// Returns true if this Log is equal to another.
        /// </summary>
        /// <returns><c>true</c>, if equal, <c>false</c> otherwise.</returns>
        /// <param name="other">Other Log object.</param>
        public bool Equals(Log other) {
            // Equality compares Type, Title and Message only; StackTrace is ignored, so two logs
            // from different call sites with the same text are equal. A null other throws here.
            return other.Type == this.Type && other.Title == this.Title && other.Message == this.Message;
        }

        /// <summary>
        /// Gets the hash code for this object.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() {
            // Hashes the same three fields Equals compares, keeping equal logs in the same hash
            // bucket. Throws if any of them is null.
            return Title.GetHashCode() + Message.GetHashCode() + Type.GetHashCode();
        }
    }

    /// <summary>
    /// Default log types.
    /// </summary>
    public static class LogTypes {
        /// <summary>
        /// These are mutable static fields, not constants, so any code can reassign a default type
        /// name for everything that reads it afterwards.
        /// </summary>
        public static string Log = "Log";
        public static string Warning = "Warning";
        public static string Error = "Error";
        public static string Exception = "Exception";
    }

    /// <summary>
    /// Represents a result of a parse operation, used by IInputParser.
    /// </summary>
    public class ParserResult {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParserResult"/> class.
        /// </summary>
        /// <param name="result">Result array if successful, possibly empty, but never null.</param>
        /// <param name="errors">Errors array if not successful, empty otherwise.</param>
        public ParserResult(object[] result, string[] errors) {
            this.Result = result;
            this.Errors = errors;
        }

        /// <summary>
        /// Gets an array of errors that occurred when parsing input string. Empty if none.
        /// </summary>
        /// <value>The errors.</value>
        public string[] Errors { get; private set; }

        /// <summary>
        /// Gets the result of parsing input string, could be empty but never null.
        /// </summary>
        /// <value>The result.</value>
        public object[] Result { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ParserResult"/> is valid, containing no errors and a valid result.
        /// </summary>
        /// <value><c>true</c> if is valid; otherwise, <c>false</c>.</value>
        public bool IsValid { get { return this.Errors == null || this.Errors.Length == 0; } }
    }

    /// <summary>
    /// Plain text type, uses regex to map all text to the input, must be the last parameter.
    /// </summary>
    public sealed class PlainText {
        /// <summary>
        /// The private constructor leaves the implicit conversion from string as the only way to
        /// get an instance.
        /// </summary>
        private PlainText() { /* no instance allowed */ }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        public static implicit operator PlainText(string value) {
            return new PlainText { Value = value };
        }

        public static implicit operator string(PlainText value) {
            // Converting a null PlainText to string throws instead of returning null.
            return value.Value;
        }
    }
}
