/*
 * Splits a stream of written script text into batches and hands each batch to the handler given to
 * the constructor. Every Write overload funnels into ProcessChars, which builds the current line
 * in CurrentBatch. At each line break, ProcessChars either adds the finished line to pendingBatch
 * or, if the line is the dialect's separator, passes pendingBatch to execCommand. Flush ends the
 * last line and runs whatever is still pending, so it must be called after the final write for the
 * last batch to run. The async overloads run synchronously and return one shared completed task.
 */
namespace BatchScripting
{
    public partial class BatchScriptWriter : System.IO.TextWriter
    {
        public delegate void CommandHandler(string command);
        /// <summary>
        /// Created on the first read of Encoding and shared by every instance: UTF-16 little-endian
        /// without a byte order mark.
        /// </summary>
        private static volatile System.Text.UnicodeEncoding encoding;

        private readonly string dialect;

        private readonly CommandHandler execCommand;

        /// <summary>
        /// When true, leading spaces and tabs are dropped, trailing ones are cut off each line, and
        /// separator lines are left out of the executed text.
        /// </summary>
        private readonly bool noWhiteSpace;

        /// <summary>
        /// Length of CurrentBatch before its trailing run of spaces or tabs began, or 0 when the
        /// line does not end in such a run; it only becomes nonzero while noWhiteSpace is true.
        /// </summary>
        private int trimLength;

        /// <summary>
        /// Set to true once any batch has been passed to the handler; nothing here sets it back to
        /// false.
        /// </summary>
        public bool BatchExecuted;

        private static volatile System.Threading.Tasks.Task completedTask;

        /// <summary>
        /// Holds only the line being read, not the whole batch; it is cleared at each line break.
        /// </summary>
        public System.Text.StringBuilder CurrentBatch =
            new System.Text.StringBuilder();

        /// <summary>
        /// Completed lines of the batch not yet executed, joined by newlines.
        /// </summary>
        private readonly System.Text.StringBuilder pendingBatch =
            new System.Text.StringBuilder();
        /// <summary>
        /// Wraps the array so ProcessChars can read it through the same indexer it uses for a
        /// string.
        /// </summary>
        private struct CharArraySource : n
        {
            public char[] Chars;

            public char this[int index]
            {
                get { return Chars[index]; }
            }
        }

        private struct StringSource : n
        {
            public string Text;

            public char this[int index]
            {
                get { return Text[index]; }
            }
        }

        public BatchScriptWriter(string dialect, CommandHandler execCommand, bool noWhiteSpace = true,
            System.IFormatProvider formatProvider = null) : base(formatProvider)
        {
            this.noWhiteSpace = noWhiteSpace;
            this.dialect = dialect;
            this.execCommand = execCommand;
        }

        public override void Close()
        {
            // Only disposes; text still in CurrentBatch or pendingBatch is not executed unless
            // Flush was called first.
            Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public override System.Text.Encoding Encoding
        {
            get
            {
                if (encoding == null)
                {
                    encoding = new System.Text.UnicodeEncoding(false, false);
                }

                return encoding;
            }
        }

        public override void Write(char value)
        {
            // Single characters are not accepted, so WriteAsync(char) below throws as well.
            throw new System.NotSupportedException();
        }

        public override void Write(char[] buffer, int index, int count)
        {
            if (buffer == null)
            {
                throw new System.ArgumentNullException("buffer", "ArgumentNull_Buffer");
            }

            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException("index", "ArgumentOutOfRange_NeedNonNegNum");
            }

            if (count < 0)
            {
                throw new System.ArgumentOutOfRangeException("count", "ArgumentOutOfRange_NeedNonNegNum");
            }

            // Rejects a range that runs past the array, e.g. length 10, index 8, count 5, since 10
            // - 8 = 2 is less than 5.
            if (buffer.Length - index < count)
            {
                throw new System.ArgumentException("Argument_InvalidOffLen");
            }

            ProcessChars(
                new CharArraySource
                {
                    Chars = buffer,
                }, index, count);
        }

        public override void Write(string value)
        {
            ProcessChars(
                new StringSource
                {
                    Text = value,
                }, 0, value.Length);
        }

        private void ProcessChars(n source, int index, int count)
        {
            if (0 < count)
            {
                for (int end = index + count, i = index; i < end; i++)
                {
                    char c = source[i];
                    // Leading blanks are skipped, and the first blank after text marks where
                    // trimming would start; e.g. for "go  " the first space sets trimLength to 2.
                    if (noWhiteSpace && (c == ' ' || c == '\t'))
                    {
                        if (CurrentBatch.Length == 0)
                        {
                            continue;
                        }
                        else if (trimLength == 0)
                        {
                            trimLength = CurrentBatch.Length;
                        }
                    }
                    else if (c != '\r' && c != '\n')
                    {
                        // Any other visible character shows that the blanks seen so far were
                        // inside the line, so nothing is trimmed.
                        trimLength = 0;
                    }

                    if (c == '\r' || c == '\n')
                    {
                        int next = i + 1;
                        // A CR LF pair counts as one line break. A CR at the end of a chunk is
                        // handled alone, and the LF that starts the next write then finds an empty
                        // line.
                        if (c == '\r' && next < end && source[next] == '\n')
                        {
                            i++;
                        }

                        // Empty lines are dropped, so blank lines never reach the batch.
                        if (CurrentBatch.Length != 0)
                        {
                            string line;
                            if (trimLength > 0)
                            {
                                line = CurrentBatch.ToString(0, trimLength);
                            }
                            else
                            {
                                line = CurrentBatch.ToString();
                            }

                            CurrentBatch.Clear();
                            // For example, with noWhiteSpace and dialect MSSQL2000, writing
                            // "select 1  \r\nGO\r\n" adds "select 1" to pendingBatch; "GO" then
                            // matches, and "select 1" is executed. The handler is called even when
                            // pendingBatch is empty, as with two separators in a row.
                            if (IsSeparator(line))
                            {
                                // Without trimming, the separator line is appended right after the
                                // last line, with no newline between them.
                                if (!noWhiteSpace)
                                {
                                    pendingBatch.Append(line);
                                }

                                string command = pendingBatch.ToString();
                                pendingBatch.Clear();
                                execCommand(command);
                                BatchExecuted = true;
                            }
                            else
                            {
                                AddLine(line);
                            }
                        }
                    }
                    else
                    {
                        CurrentBatch.Append(c);
                    }
                }
            }
        }

        /// <summary>
        /// Whether the line is the dialect's separator: "go" for MSSQL2000, "--pgsql:go" for POSTGRE, any case.
        /// </summary>
        private bool IsSeparator(string line)
        {
            return (dialect == "MSSQL2000" &&
                    line.Equals("go", System.StringComparison.InvariantCultureIgnoreCase)) ||
                   (dialect == "POSTGRE" &&
                    line.Equals("--pgsql:go", System.StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Adds the line to the pending batch; the lines of a batch are joined by newlines.
        /// </summary>
        private void AddLine(string line)
        {
            // The newline goes before each line except the first, so the batch never ends with a
            // newline.
            if (pendingBatch.Length > 0)
            {
                pendingBatch.AppendLine();
            }
            pendingBatch.Append(line);
        }

        public override void Flush()
        {
            if (CurrentBatch.Length > 0)
            {
                string line;
                if (trimLength > 0)
                {
                    line = CurrentBatch.ToString(0, trimLength);
                }
                else
                {
                    line = CurrentBatch.ToString();
                }

                CurrentBatch.Clear();
                // A final separator with no line break after it is dropped when noWhiteSpace is
                // true; otherwise it is kept as an ordinary line.
                if (!IsSeparator(line) || !noWhiteSpace)
                {
                    AddLine(line);
                }
            }

            // Runs what is left even though no separator ended it.
            if (pendingBatch.Length > 0)
            {
                string command = pendingBatch.ToString();
                pendingBatch.Clear();
                execCommand(command);
                BatchExecuted = true;
            }

            base.Flush();
        }

        public override System.Threading.Tasks.Task WriteAsync(char value)
        {
            Write(value);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task WriteAsync(string value)
        {
            Write(value);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task WriteAsync(char[] buffer, int index, int count)
        {
            Write(buffer, index, count);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task WriteLineAsync(char value)
        {
            WriteLine(value);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task WriteLineAsync(string value)
        {
            WriteLine(value);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task WriteLineAsync(char[] buffer, int index, int count)
        {
            WriteLine(buffer, index, count);
            return GetCompletedTask();
        }

        public override System.Threading.Tasks.Task FlushAsync()
        {
            Flush();
            return GetCompletedTask();
        }

        public static System.Threading.Tasks.Task GetCompletedTask()
        {
            // Builds the completed task once and reuses it for all instances and calls.
            return completedTask ?? (completedTask = System.Threading.Tasks.Task.FromResult(false));
        }
    }
}
