/*
 * Shared base for the pipe animation managers. It keeps the AnimationHelper through which they
 * reach the machine, the editor and the pipes, a delay counter for pausing between stages, a fixed
 * palette of brushes and colours, and a helper that reads machine memory.
 */
using System.Drawing;
using RamMachine.Structures.Math;
using RamMachine.Metadata.RAMElements.RamMachine;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public abstract class PipeAnimationManagerBase : AnimationManagerBase
    {
        /// <summary>
        /// Number of frames a stage is held after a pipe finishes. StoreAnimationManager keeps a
        /// pause going while the counter is below this value, so with the counter reset to 0 the
        /// pause lasts five frames (0 to 4).
        /// </summary>
        protected const int m_DelayAfterAnimatingMiddlePipe = 5;

        protected AnimationHelper m_AnimationHelper;
        protected int m_DelayCounter;

        public PipeAnimationManagerBase(AnimationHelper animationHelper)
        {
            m_AnimationHelper = animationHelper;
        }

        /// <summary>
        /// Brushes fill pipe bodies; the Color properties further down are plain colours rather
        /// than brushes.
        /// </summary>
        protected Brush PipeColour1
        {
            get
            {
                return Brushes.LightYellow;
            }
        }

        protected Brush PipeColour2
        {
            get
            {
                return Brushes.LightGreen;
            }
        }

        protected Brush PipeColour3
        {
            get
            {
                return Brushes.LightPink;
            }
        }

        protected Brush PipeColour4
        {
            get
            {
                return Brushes.LightCoral;
            }
        }

        protected Brush PipeConditionColour
        {
            get
            {
                return Brushes.LightGray;
            }
        }

        protected Color JumpColour
        {
            get
            {
                return Color.LightGreen;
            }
        }

        protected Color ConditionColour1
        {
            get
            {
                return Color.Gray;
            }
        }

        protected Color ConditionColour2
        {
            get
            {
                return Color.LightGray;
            }
        }

        protected Color TrueColour1
        {
            get
            {
                return Color.Gray;
            }
        }

        protected Color TrueColour2
        {
            get
            {
                return Color.LightGreen;
            }
        }

        protected Color FalseColour1
        {
            get
            {
                return Color.Gray;
            }
        }

        protected Color FalseColour2
        {
            get
            {
                return Color.LightPink;
            }
        }

        /// <summary>
        /// Returns the value held in the machine's memory cell at memoryAddress.
        /// StoreAnimationManager uses it for the label from cell 0 and to follow a pointer.
        /// </summary>
        protected Integer GetMemoryValue(Integer memoryAddress)
        {
            return m_AnimationHelper.m_Machine.Memory[memoryAddress];
        }
    }
}
