/*
 * Builds the animation manager for a RAM command and gives every manager the one AnimationHelper
 * held here. The indexer creates a new manager on each read, so no manager state carries over
 * between instructions; only the helper is shared.
 */
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.RamMachine;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class AnimationManagersContainer
    {
        private readonly AnimationHelper m_AnimationHelper;

        public AnimationManagersContainer(AnimationHelper animationHelper)
        {
            m_AnimationHelper = animationHelper;
        }

        /// <summary>
        /// Add, Subtract, Multiply, IntegerDivide and LOAD all get the same arithmetical manager
        /// type. Any command not listed in the switch yields null, so callers must check the
        /// result.
        /// </summary>
        public AnimationManagerBase this[RAMCommands command]
        {
            get
            {
                switch (command)
                {
                    case RAMCommands.READ:
                        return new ReadAnimationManager(m_AnimationHelper);
                    case RAMCommands.WRITE:
                        return new WriteAnimationManager(m_AnimationHelper);
                    case RAMCommands.Add:
                    case RAMCommands.Subtract:
                    case RAMCommands.Multiply:
                    case RAMCommands.IntegerDivide:
                    case RAMCommands.LOAD:
                        return new ArithmeticalAnimationManager(m_AnimationHelper);
                    case RAMCommands.STORE:
                        return new StoreAnimationManager(m_AnimationHelper);
                    case RAMCommands.Jump:
                        return new JumpAnimationManager(m_AnimationHelper);
                    case RAMCommands.JumpIfZero:
                        return new JZeroAnimationManager(m_AnimationHelper);
                    case RAMCommands.JumpIfGreaterThenZero:
                        return new JGTZAnimationManager(m_AnimationHelper);
                }
                return null;
            }
        }

        /// <summary>
        /// Like the indexer, this returns a new instance on each call.
        /// </summary>
        public CopyInstructionManager GetNewCopyInstructionToProcessorManager()
        {
            return new CopyInstructionManager(m_AnimationHelper);
        }
    }
}
