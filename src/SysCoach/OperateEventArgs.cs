/*
 * Event payload pairing an operator command with an applicable function type, both exposed as
 * plain read-write properties.
 */
using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    public class OperateEventArgs:EventArgs
    {
        /// <summary>
        /// No constructor sets these, so each starts at its enum's zero value.
        /// </summary>
        private OperatorCommandType command;

        public OperatorCommandType Command
        {
            get { return command; }
            set { command = value; }
        }
        private AppliableFunctionType apptype;

        public AppliableFunctionType AppType
        {
            get { return apptype; }
            set { apptype = value; }
        }
    }
}
