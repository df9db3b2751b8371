/*
 * Splits trimmed text into words (CasedWordEnumerator) or path segments (PathSegmentEnumerator),
 * yielding them one per MoveNext call. Each class keeps its progress in fields: state, source,
 * buffer, index or tailIndex, length and current. State 0 prepares the text and picks a scanning
 * mode. States 1 and 2 resume that scan one character past the stop character that ended the
 * previous item. The scan helpers set current and the resume state before returning true.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;

internal sealed partial class TextUtilities
{
    private sealed partial class CasedWordEnumerator : IEnumerable<string>, IEnumerator<string>, IEnumerable, IEnumerator, IDisposable
    {
        /// <summary>
        /// Stores the starting state, normally 0 for a fresh enumeration, and records the creating
        /// thread's id in initialThreadId.
        /// </summary>
        [DebuggerHidden()]
        public CasedWordEnumerator(int state)
        {
            this.state = state;
            this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// Setting state to -1 before each scan means a scan that reaches the end leaves the
        /// enumerator finished, so later calls fall to the default case and return false.
        /// </summary>
        bool System.Collections.IEnumerator.MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    this.source = this.source.Trim() + StringTable.Get(-215318261);
                    this.length = this.source.Length;
                    // letterMode chooses the scan: index with NextLetterWord breaks on
                    // non-letters, while tailIndex with NextSpacedWord breaks only on whitespace.
                    if (this.letterMode)
                    {
                        this.index = 0;
                        return this.NextLetterWord();
                    }
                    this.tailIndex = 0;
                    return this.NextSpacedWord();
                case 1:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    // Skips the stop character that ended the last word and starts an empty
                    // buffer. Adjacent stop characters therefore yield empty strings: in letter
                    // mode "ab, c" gives "ab" and then "" for the space after the comma.
                    this.index += 1;
                    return this.NextLetterWord();
                case 2:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    this.tailIndex += 1;
                    return this.NextSpacedWord();
                default:
                    return false;
            }
        }

        /// <summary>
        /// Collects letters from index onward and yields the buffer at the first non-letter,
        /// leaving index on that character. Letters after the last stop character are dropped once
        /// the end is reached.
        /// </summary>
        private bool NextLetterWord()
        {
            while (this.index < this.length)
            {
                if (!char.IsLetter(this.source[this.index]))
                {
                    this.current = this.buffer.ToString();
                    this.state = 1;
                    return true;
                }
                this.buffer.Append(this.source[this.index]);
                this.index += 1;
            }
            return false;
        }

        /// <summary>
        /// Same as NextLetterWord, but only whitespace ends a word, so punctuation stays inside it.
        /// </summary>
        private bool NextSpacedWord()
        {
            while (this.tailIndex < this.length)
            {
                if (char.IsWhiteSpace(this.source[this.tailIndex]))
                {
                    this.current = this.buffer.ToString();
                    this.state = 2;
                    return true;
                }
                this.buffer.Append(this.source[this.tailIndex]);
                this.tailIndex += 1;
            }
            return false;
        }
    }


    private sealed partial class PathSegmentEnumerator : IEnumerable<string>, IEnumerator<string>, IEnumerable, IEnumerator, IDisposable
    {
        [DebuggerHidden()]
        public PathSegmentEnumerator(int state)
        {
            this.state = state;
            this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        bool System.Collections.IEnumerator.MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    this.source = this.source.Trim() + StringTable.Get(-215318261);
                    this.length = this.source.Length;
                    // Only text that begins with the directory separator is split on that
                    // separator. Because index 0 is the separator itself, the first segment
                    // yielded is "" (for example "/a/b" gives "", then "a", and so on).
                    if (this.source.StartsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        this.separator = Path.DirectorySeparatorChar;
                        this.index = 0;
                        return this.NextSeparatedSegment();
                    }
                    // Without a leading separator, segments break only on whitespace, and
                    // separator characters stay inside them.
                    this.tailIndex = 0;
                    return this.NextSpacedSegment();
                case 1:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    this.index += 1;
                    return this.NextSeparatedSegment();
                case 2:
                    this.state = -1;
                    this.buffer = new StringBuilder();
                    this.tailIndex += 1;
                    return this.NextSpacedSegment();
                default:
                    return false;
            }
        }

        private bool NextSeparatedSegment()
        {
            while (this.index < this.length)
            {
                // Either whitespace or the separator ends a segment. The separator is only
                // assigned in the leading-separator branch, which is the only path into this
                // method.
                if (char.IsWhiteSpace(this.source[this.index]) || this.source[this.index] == this.separator)
                {
                    this.current = this.buffer.ToString();
                    this.state = 1;
                    return true;
                }
                this.buffer.Append(this.source[this.index]);
                this.index += 1;
            }
            return false;
        }

        /// <summary>
        /// Mirrors NextSpacedWord. Text after the last whitespace is dropped when the end of source
        /// is reached without a stop character.
        /// </summary>
        private bool NextSpacedSegment()
        {
            while (this.tailIndex < this.length)
            {
                if (char.IsWhiteSpace(this.source[this.tailIndex]))
                {
                    this.current = this.buffer.ToString();
                    this.state = 2;
                    return true;
                }
                this.buffer.Append(this.source[this.tailIndex]);
                this.tailIndex += 1;
            }
            return false;
        }
    }

}
