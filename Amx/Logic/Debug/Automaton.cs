using System;
using Amx.Core;

namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents a debug machine
    /// </summary>
    public class Automaton
    {
        private int _automaton;
        private ValInt _address;
        private string _name;
        /// <summary>
        /// Nothing is validated here; address and name are stored exactly as given, including null.
        /// </summary>
        public Automaton(int automaton, ValInt address, string name)
        {
            _automaton = automaton;
            _address = address;
            _name = name;
        }
        /// <summary>
        /// cell address of state variable
        /// </summary>
        public ValInt Address
        {
            // Reading this cell at run time yields the current state of this machine, to be
            // matched against DebugState.State.
            get
            {
                return _address;
            }
        }

        /// <summary>
        /// cell index of automaton
        /// </summary>
        public Int32 Machine
        {
            get
            {
                return _automaton;
            }
        }

        /// <summary>
        /// the property name
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
        }
    }
}
