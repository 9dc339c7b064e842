namespace CommonServiceTools
{
    /// <summary>
    /// Defines the parameters type that could be lock on central unit
    /// </summary>
    public class LockParameters
    {
        /// <summary>
        /// Defines the command lock type
        /// </summary>
        public const int lockCommand = 1;
        /// <summary>
        /// Defines the references lock type
        /// </summary>
        public const int lockWRef = 2;
        /// <summary>
        /// Defines the parameters lock type
        /// </summary>
        public const int lockWParams = 4;
        /// <summary>
        /// Defines the configuration lock type
        /// </summary>
        public const int lockRWParams = 8;
        /// <summary>
        /// Defines if an authorization is required for locking
        /// Only primary commbox should have this parameter.
        /// </summary>
        public const int askLock = 16;
        /// <summary>
        /// Disable consistency checking when reading the registry and timeslot memory
        /// </summary>
        public const int disableConsistency = 32;

        /// <summary>
        /// Initialize the lock parameters with no locking
        /// </summary>
        public LockParameters()
        {
            // Every flag starts cleared, so a unit receiving this instance has no area locked, no
            // authorization asked and consistency checking left on.
            m_LockWCommand = false;
            m_LockWRef = false;
            m_LockWParams = false;
            m_LockRWParams = false;
            m_AskLock = false;
            m_DisableConsistency = false;
        }

        /// <summary>
        /// Unpacks a combined lock word in which each constant is one bit. For example 13 = 1 + 4 +
        /// 8 sets the command, parameters and configuration locks and leaves the rest false. Bits
        /// above 32 are ignored, and 0 gives the same state as the default constructor.
        /// </summary>
        public LockParameters(int lockState)
        {
            // Each constant is a single bit, so masking and comparing with the same constant
            // equals testing for a nonzero result. This holds only while every constant stays a
            // power of two.
            m_LockWCommand = (lockState & lockCommand) == lockCommand;
            m_LockWRef = (lockState & lockWRef) == lockWRef;
            m_LockWParams = (lockState & lockWParams) == lockWParams;
            m_LockRWParams = (lockState & lockRWParams) == lockRWParams;
            // The authorization bit is decoded like the lock bits even though it asks for
            // permission rather than naming a memory area.
            m_AskLock = (lockState & askLock) == askLock;
            m_DisableConsistency = (lockState & disableConsistency) == disableConsistency;
        }

        /// <summary>
        /// Defines if the command lock is lock on the central unit
        /// </summary>
        public bool m_LockWCommand { get; set; }

        /// <summary>
        /// Defines if the references lock is lock on the central unit
        /// </summary>
        public bool m_LockWRef { get; set; }

        /// <summary>
        /// Defines if the parameters lock is lock on the central unit
        /// </summary>
        public bool m_LockWParams { get; set; }

        /// <summary>
        /// Defines if the configuration lock is lock on the central unit
        /// </summary>
        public bool m_LockRWParams { get; set; }

        /// <summary>
        /// Defines if an authorization is required for locking
        /// Only primary commbox should have this parameter.
        /// </summary>
        public bool m_AskLock { get; set; }

        /// <summary>
        /// Disable consistency checking when reading the registry and timeslot memory
        /// </summary>
        public bool m_DisableConsistency { get; set; }
    }
}
