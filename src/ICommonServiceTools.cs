using System;
using System.Collections.Generic;
using System.Linq;
using ParametersManager.Valorizations.Parameters;
using ParametersManager.Constantes;

namespace CommonServiceTools
{
    /// <summary>
    /// A contract for one connection to a central unit or commbox. Most operations return Result
    /// instead of bool, so a failed operation can be told apart from a lost link. The returns lines
    /// below that say True or False map to r_True and r_False.
    /// </summary>
    public interface ICommonServiceTools
    {
        /// <summary>
        /// Write a value on the Reference memory for the given parameter
        /// </summary>
        /// <param name="param">Parameter to write</param>
        /// <returns>True if writing succeed; False else</returns>
        Result WriteFunction(IParameter param, ushort value);
        /// <summary>
        /// Write a value on the Memory for the given parameter
        /// </summary>
        /// <param name="param">Parameter to write</param>
        /// <returns>True if writing succeed; False else</returns>
        Result WriteParameter(IParameter param, ushort value);
        /// <summary>
        /// Read a function from communication box
        /// </summary>
        /// <param name="param">Parameter to read</param>
        /// <param name="value">Value to read</param>
        /// <returns>True if reading succeed; False else</returns>
        Result ReadFunction(IParameter param, ref ushort value);
        /// <summary>
        /// Read a parameter from communication box
        /// </summary>
        /// <param name="param">Parameter to read</param>
        /// <param name="value">Value to read</param>
        /// <returns>True if reading succeed; False else</returns>
        Result ReadParameter(IParameter param, ref ushort value);
        /// <summary>
        /// Write multiple parameters values in one file
        /// </summary>
        /// <param name="param">Parameter information</param>
        /// <param name="values">List of values to write</param>
        /// <returns>True if writing succeed; False else</returns>
        Result WriteMultipleParameters(IParameter param, IList<ushort> values);
        /// <summary>
        /// Write multiple parameters values in one file
        /// </summary>
        /// <param name="param">Parameter information</param>
        /// <param name="values">List of values to write</param>
        /// <returns>True if writing succeed; False else</returns>
        Result WriteMultipleParameters(IParameter param, IList<string> values);
        /// <summary>
        /// Lock parameters on central unit
        /// </summary>
        /// <param name="lockParameters">Which parameter is to lock</param>
        /// <returns>True if locking succeed; False else</returns>
        Result Lock(LockParameters lockParameters);
        /// <summary>
        /// Unlock parameters on central unit
        /// </summary>
        /// <returns>True if unlocking succeed; False else</returns>
        Result Unlock();
        /// <summary>
        /// Make a lock
        /// </summary>
        Result RegisterLock(LockParameters lockParameters);
        /// <summary>
        /// Init the connexion with the central unit and check whether
        /// the connexion is healthy
        /// </summary>
        /// <returns>True if connexion success; False otherwise</returns>
        bool InitConnection();
        /// <summary>
        /// Finalizes connection with central unit
        /// </summary>
        void FinalizeConnection();
        /// <summary>
        /// Return the current command lock id
        /// </summary>
        /// <returns>The current command lock id</returns>
        ushort GetCommadLockId();
        /// <summary>
        /// Unlock the registers in the central unit
        /// </summary>
        /// <returns>True if it succeed</returns>
        Result UnregisterLock();
        /// <summary>
        /// Get the target state of the connected unit
        /// </summary>
        /// <returns>cst.CUMODEPROD if Central unit, cst.CBMODEPROD if Commbox, </returns>
        ushort GetTarget();
    }

    /// <summary>
    /// Callers compare against these members, so r_CommLost is a third outcome beside success and
    /// failure. Code that only checks for r_True treats a lost connection as an ordinary failure.
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// r_True is the first member and so equals 0, which is also the value of default(Result).
        /// An uninitialized Result therefore reads as success.
        /// </summary>
        r_True,
        r_False,
        /// <summary>
        /// Reordering these members changes their numeric values, which matters anywhere a Result
        /// is stored or cast as an integer.
        /// </summary>
        r_CommLost,
    };
}
