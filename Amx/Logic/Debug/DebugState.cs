using System;

namespace Amx.Logic.Debug
{
    /// <summary>
    /// Represents a debug machine state
    /// </summary>
    public class DebugState
    {
        private int _automaton;
        private int _state;
        private string _name;
        /// <summary>
        /// The constructor takes state before automaton, while the fields and Automaton's
        /// constructor list the automaton first; callers must pass them in this order.
        /// </summary>
        public DebugState(int state, int automaton, string name)
        {
            _automaton = automaton;
            _state = state;
            _name = name;
        }

        /// <summary>
        /// cell index of state
        /// </summary>
        public Int32 State
        {
            get
            {
                return _state;
            }
        }

        /// <summary>
        /// cell index of automaton
        /// </summary>
        public Int32 Machine
        {
            // Machine links this state to the Automaton whose Machine value matches.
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
