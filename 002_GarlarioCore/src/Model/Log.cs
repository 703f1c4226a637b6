/*
 * Holds one message with its log type, stamped with the local time at which the entry is created.
 */
using System;
using Garlario.Core.Data;
using Garlario.Core.Enums;

namespace Garlario.Core.Model{
    public class Log{
        public DateTime Date { get; set; }
        public string Content { get; set; }
        public ELogType Type { get; set; }
        public Log(string content, ELogType type = ELogType.Info) {
            Type = type;
            Content = content;
            Date = DateTime.Now;
        }
    }
}
