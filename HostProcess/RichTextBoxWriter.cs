/*
 * Writes Console text into a RichTextBox, sending each Write or WriteLine synchronously to the
 * thread whose SynchronizationContext was current when the writer was built. The callers of Write
 * and WriteLine may be on other threads, such as the timer's. In colour mode, each appended piece
 * is painted with the given colour, and the insertion point then goes back to the base colour.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;

namespace HostProcess
{
    public class RichTextBoxWriter : TextWriter
    {
        RichTextBox m_outBox = null;
        bool m_setColor = false;
        Color m_color = Color.Black;
        Color m_baseColor = Color.Black;

        /// <summary>
        /// Captured at construction, so the writer must be created on the thread that owns the text
        /// box.
        /// </summary>
        SynchronizationContext m_sync = SynchronizationContext.Current;


        public RichTextBoxWriter(RichTextBox textBox)
        {
            m_outBox = textBox;
        }

        public RichTextBoxWriter(RichTextBox textBox, Color color)
        {
            m_outBox = textBox;
            // The box's selection colour at construction becomes the colour restored after each
            // coloured append.
            m_baseColor = textBox.SelectionColor;
            m_color = color;
            m_setColor = true;
        }

        public override void Write(string text)
        {
            if (m_outBox.IsDisposed)
                return;
            // Send blocks the writing thread until the UI thread has appended the text; the
            // IsDisposed test skips output once the box has closed.
            m_sync.Send(new SendOrPostCallback(WriteUnsafe), text);
        }
        public override void WriteLine(string text)
        {
            if (m_outBox.IsDisposed)
                return;
            m_sync.Send(new SendOrPostCallback(WriteLineUnsafe), text);
        }

        public void WriteUnsafe(object text)
        {
            string s = (string)text;
            if (m_outBox.IsDisposed)
                return;

            if (m_setColor)
            {
                // The appended range is measured from the box's length before and after. For
                // example, a 10-character box with "abc" added gives a diff of 3, so characters 10
                // to 12 turn red and the caret moves to 13 in the base colour.
                int start_length = m_outBox.Text.Length;
                m_outBox.AppendText(s);
                int diff = m_outBox.Text.Length - start_length;
                m_outBox.SelectionStart = start_length;
                m_outBox.SelectionLength = diff;
                m_outBox.SelectionColor = m_color;
                m_outBox.SelectionStart = start_length + diff;
                m_outBox.SelectionColor = m_baseColor;
                m_outBox.ScrollToCaret();
            }
            else
            {
                m_outBox.AppendText(s);
                m_outBox.SelectionStart = m_outBox.Text.Length;
                m_outBox.ScrollToCaret();
            }
        }

        public void WriteLineUnsafe(object text)
        {
            string s = (string)text;
            if (m_outBox.IsDisposed)
                return;
            if (m_setColor)
            {
                int start_length = m_outBox.Text.Length;
                m_outBox.AppendText(s + "\r\n");
                // Measuring from the box, not from s.Length, keeps the range right even if the box
                // stores the added line break with a different number of characters.
                int diff = m_outBox.Text.Length - start_length;
                m_outBox.SelectionStart = start_length;
                m_outBox.SelectionLength = diff;
                m_outBox.SelectionColor = m_color;
                m_outBox.SelectionStart = start_length + diff;
                m_outBox.SelectionColor = m_baseColor;
                m_outBox.ScrollToCaret();
            }
            else
            {
                m_outBox.AppendText(s + "\r\n");
                m_outBox.SelectionStart = m_outBox.Text.Length;
                m_outBox.ScrollToCaret();
            }
        }

        public override Encoding Encoding
        {
            // Encoding.Default is the system's default encoding.
            get { return Encoding.Default; }
        }
    }
}
