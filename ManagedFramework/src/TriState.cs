using System;

namespace ManagedFramework
{
    /// <summary>
    /// An structure that provide a high flexibility to return information.
    /// </summary>
    public struct TriState
    {
        /// <summary>
        /// Always -1 (false), 0 (undetermined) or +1 (true). Both constructors clamp to this range,
        /// and the operators rely on the sign.
        /// </summary>
        private int pState;

        /// <summary>
        /// Initializes a new instance of the TriState structure.
        /// </summary>
        /// <param name="value">value to assign to new instance</param> 
        /// <example>
        ///<code>
        /// TriState state = new TriState(false);
        /// //state == -1
        ///</code> 
        ///</example>
        public TriState(bool value)
        {
            if (!value)
                this.pState = -1;
            else if (value == true)
                this.pState = +1;
            else
                this.pState = 0;
        }

        /// <summary>
        /// Initializes a new instance of the TriState structure.
        /// </summary>
        /// <param name="value">value to assign to new instance (-1, 0, 1)</param>          
        public TriState(int value)
        {
            // Out-of-range input collapses to undetermined rather than saturating. For example, 5
            // becomes 0, not 1.
            if (value < -1 || value > 1)
                this.pState = 0;
            else
                this.pState = value;
        }

        /// <summary>
        /// Returns a value indicating whether this TriState structure represents 
        /// the same value as a specified TriState structure. 
        /// </summary>
        /// <param name="obj">An TriState structure to evaluate.</param>
        /// <returns>true if the state of the TriState structure is equal to this instance; otherwise, false.</returns>
        /// <example>
        /// instance.Equals(TriState.Parse(true))
        /// </example>
        public override bool Equals(object obj)
        {
            if (!(obj is TriState))
                return false;

            return this.pState == ((TriState)obj).pState;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The state itself is the hash, so equal states (-1, 0, 1) always give equal hashes.
            return this.pState;
        }

        /// <summary>
        /// Converts the specified logical value to its TriState equivalent.
        /// </summary>
        /// <param name="value">A logical value to convert.</param>
        /// <returns>TriState structure equivalent to the value passed in.</returns>
        public static TriState Parse(bool value)
        {
            return new TriState(value);
        }

        /// <summary>
        /// Returns true if the specified TriState is evaluated to True, otherwise false. 
        /// </summary>
        /// <param name="x">The TriState variable.</param>
        /// <returns>true if x==1; otherwise false.</returns>
        public static bool operator true(TriState x)
        {
            // Paired with operator false, this lets a TriState appear in if statements and in
            // short-circuit && and ||. Undetermined is neither true nor false.
            return x.pState > 0;
        }

        /// <summary>
        /// Returns true if the specified TriState is evaluated to False, otherwise false. 
        /// </summary>
        /// <param name="x">The TriState variable.</param>
        /// <returns>true if x==-1; otherwise false.</returns>
        public static bool operator false(TriState x)
        {
            // Returns true only for -1. For 0, both operator true and operator false return false.
            return x.pState < 0;
        }

        /// <summary>
        /// Returns the inverse value of the TriState. (True to False, False to True), otherwise remains the same. 
        /// </summary>
        /// <param name="x">The TriState variable.</param>
        /// <returns>Value inverse to TriState x.</returns>
        public static TriState operator !(TriState x)
        {
            // Negating the sign swaps true and false and leaves 0 unchanged. For example, !(+1)
            // gives -1 and !(0) gives 0.
            return new TriState(-x.pState);
        }

        /// <summary>
        /// Returns defined value for two TriStates evaluated by AND
        /// </summary>
        /// <param name="x">First TriState variable</param>
        /// <param name="y">Second TriState variable</param>
        /// <returns>New TriState variable with state value corresponding to passed varible.</returns>        
        /// <example>
        /// TriState x = TriState.Parse(true);
        /// TriState y = new TriState(0);
        /// TriState state = x & y;
        /// //state == 0
        /// </example>
        public static TriState operator &(TriState x, TriState y)
        {
            // Three-valued AND: true needs both sides true.
            if (x.pState > 0 && y.pState > 0)
                return new TriState(1);

            // Any false side wins, even against undetermined. For example, (-1) & (0) gives -1.
            if (x.pState < 0 || y.pState < 0)
                return new TriState(-1);

            return new TriState(0);
        }

        /// <summary>
        /// Returns value defined for two TriStates evaluated by OR
        /// </summary>
        /// <param name="x">First TriState variable</param>
        /// <param name="y">Second TriState variable</param>
        /// <returns>New TriState variable with state value corresponding to passed varible.</returns>        
        /// <example>
        /// TriState x = TriState.Parse(true);
        /// TriState y = new TriState(0);
        /// TriState state = x | y;
        /// // state == 1
        /// </example>
        public static TriState operator |(TriState x, TriState y)
        {
            // Three-valued OR: any true side wins. For example, (+1) | (-1) gives 1.
            if (x.pState > 0 || y.pState > 0)
                return new TriState(1);

            // False needs both sides false. One undetermined side gives 0, as in (0) | (-1).
            if (x.pState < 0 && y.pState < 0)
                return new TriState(-1);

            return new TriState(0);
        }

        /// <summary>
        /// Returns value whether passed TriStates are equal
        /// </summary>
        /// <param name="x">First TriState variable</param>
        /// <param name="y">Second TriState variable</param>
        /// <returns>True if they are equal, false otherwise.</returns>          
        public static bool operator ==(TriState x, TriState y)
        {
            return x.pState == y.pState;
        }

        /// <summary>
        /// Returns value whether passed TriStates are not equal
        /// </summary>
        /// <param name="x">First TriState variable</param>
        /// <param name="y">Second TriState variable</param>
        /// <returns>True if they are not equal, false otherwise.</returns>        
        public static bool operator !=(TriState x, TriState y)
        {
            return x.pState != y.pState;
        }
    }
}
