/*
 * Checks, through an xUnit theory, that LockParameters turns each of the six lowest bits of a lock
 * word into one flag, and that bit 64 sets none.
 */
using CommonServiceTools;
using Xunit;

namespace CommonServiceTools.Tests
{
    public class LockParametersTests
    {
        /// <summary>
        /// Each lock word sets exactly the flags of its bits; bits above 32 are ignored
        /// </summary>
        [Theory]
        [InlineData(1, true, false, false, false, false, false)]
        [InlineData(2, false, true, false, false, false, false)]
        [InlineData(4, false, false, true, false, false, false)]
        [InlineData(8, false, false, false, true, false, false)]
        [InlineData(16, false, false, false, false, true, false)]
        [InlineData(32, false, false, false, false, false, true)]
        [InlineData(13, true, false, true, true, false, false)]
        [InlineData(64, false, false, false, false, false, false)]
        public void UnpacksLockWord(int word, bool command, bool wRef, bool wParams, bool rwParams, bool askLock, bool disableConsistency)
        {
            var lockParameters = new LockParameters(word);

            // Both sides are compared as arrays in one assertion, so a failure shows every flag of
            // the row at once; for word 13 (8 + 4 + 1) only command, write params and read-write
            // params are expected true.
            Assert.Equal(
                new[] { command, wRef, wParams, rwParams, askLock, disableConsistency },
                new[] { lockParameters.m_LockWCommand, lockParameters.m_LockWRef, lockParameters.m_LockWParams,
                        lockParameters.m_LockRWParams, lockParameters.m_AskLock, lockParameters.m_DisableConsistency });
        }
    }
}
