/*
 * Builds a lock command as nested objects, lockControl and then lockState, by passing one next
 * state and duration down through each constructor. The innermost constructor decides whether the
 * result carries a state or a momentary unlock time.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class LockControlParent : SerializableObject
    {
        public LockControlParent(LockState nextState, uint duration)
        {
            lockControl = new LockControl(nextState, duration);
        }

        public LockControl lockControl { get; set; }
    }

    public class LockControl
    {
        public LockControl(LockState nextState, uint duration)
        {
            lockState = new LockStateParent(nextState, duration);
        }

        public LockStateParent lockState { get; set; }
    }

    public class LockStateParent
    {
        public LockStateParent(LockState nextState, uint duration)
        {
            nextLockState = nextState;
            // For the three momentary states, a duration of 1 to 255 clears nextLockState and
            // stores the time, so (momentaryUnlock, 5) gives null and 5. A duration of 0 keeps the
            // state with a time of 0, and anything above 255 keeps the state and leaves momUnlckTm
            // at 0.
            switch (nextState)
            {
                case LockState.momentaryUnlock:
                case LockState.mainAuxMomUnlck:
                case LockState.auxMomntUnlck:
                {
                    if (duration <= 255)
                    {
                        if (duration > 0)
                            nextLockState = null;
                        momUnlckTm = duration;
                    }

                    break;
                }
            }
        }

        public LockState? nextLockState { get; set; }
        public uint momUnlckTm { get; set; }
    }
}
