using System;
using System.Collections.Generic;
using RTC.Base;

namespace RTC.Example
{
    /// <summary>
    /// Reads commands from standard input, one a line, logs each distinct command once and prints the logs.
    /// </summary>
    public static class Program {
        public static void Main() {
            var logs = new List<Log>();
            EventHandler<CommandReceivedEvent> received = (sender, e) => {
                var log = new Log(LogTypes.Log, "Command", e.Command);
                if (!logs.Contains(log)) {
                    logs.Add(log);
                }
            };

            string line;
            while ((line = Console.ReadLine()) != null) {
                received(null, new CommandReceivedEvent(line));
            }

            foreach (var log in logs) {
                Console.WriteLine("[{0}] {1}: {2}", log.Type, log.Title, log.Message);
            }
        }
    }
}
