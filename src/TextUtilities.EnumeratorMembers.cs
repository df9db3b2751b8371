using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;

internal sealed partial class TextUtilities
{
    private sealed partial class CasedWordEnumerator
    {
        /// <summary>
        /// GetEnumerator reuses this instance only while this is -2, and sets it to 0 on reuse.
        /// </summary>
        private int state;
        private int initialThreadId;
        private StringBuilder buffer;
        private string source;
        private int length;
        private bool letterMode;
        private int index;
        private int tailIndex;
        private string current;

        string IEnumerator<string>.Current
        {
            [DebuggerHidden()]
            get { return this.current; }
        }

        object IEnumerator.Current
        {
            [DebuggerHidden()]
            get { return this.current; }
        }

        /// <summary>
        /// The first call on the creating thread reuses this instance; any other gets a fresh
        /// copy over the same text and mode.
        /// </summary>
        [DebuggerHidden()]
        IEnumerator<string> IEnumerable<string>.GetEnumerator()
        {
            // State -2 marks an instance no caller has claimed yet. Only then, and only on the
            // thread stored in initialThreadId, may it act as its own enumerator, so two loops
            // never share index or buffer.
            if (this.state == -2 && this.initialThreadId == Thread.CurrentThread.ManagedThreadId)
            {
                this.state = 0;
                return this;
            }
            // A second or cross-thread enumeration gets a new object. Only the text and mode carry
            // over, so position and buffer start fresh.
            CasedWordEnumerator copy = new CasedWordEnumerator(0);
            copy.source = this.source;
            copy.letterMode = this.letterMode;
            return copy;
        }

        [DebuggerHidden()]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<string>)this).GetEnumerator();
        }

        [DebuggerHidden()]
        void IEnumerator.Reset()
        {
            // Rewinding is not supported; call GetEnumerator again to enumerate from the start.
            throw new NotSupportedException();
        }

        void IDisposable.Dispose()
        {
        }
    }

    private sealed partial class PathSegmentEnumerator
    {
        private int state;
        private int initialThreadId;
        private StringBuilder buffer;
        private string source;
        private int length;
        private char separator;
        private int index;
        private int tailIndex;
        private string current;

        string IEnumerator<string>.Current
        {
            [DebuggerHidden()]
            get { return this.current; }
        }

        object IEnumerator.Current
        {
            [DebuggerHidden()]
            get { return this.current; }
        }

        [DebuggerHidden()]
        IEnumerator<string> IEnumerable<string>.GetEnumerator()
        {
            // This follows the same rule as the cased-word enumerator: reuse only while state is
            // -2 on the creating thread.
            if (this.state == -2 && this.initialThreadId == Thread.CurrentThread.ManagedThreadId)
            {
                this.state = 0;
                return this;
            }
            PathSegmentEnumerator copy = new PathSegmentEnumerator(0);
            copy.source = this.source;
            return copy;
        }

        [DebuggerHidden()]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<string>)this).GetEnumerator();
        }

        [DebuggerHidden()]
        void IEnumerator.Reset()
        {
            throw new NotSupportedException();
        }

        void IDisposable.Dispose()
        {
        }
    }
}
