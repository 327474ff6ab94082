namespace  DotBasic.Output 
{
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// TextWriter that appends to a RichTextBox, so script output can be shown as a transcript.
	/// </summary>
	public 	class 	TranscriptWriter : TextWriter	{
		RichTextBox m_transcript;

		public 		TranscriptWriter(RichTextBox transcript)
		{
			m_transcript = transcript;
		}

		public 		override System.Text.Encoding Encoding
		{
			get {
				return System.Text.Encoding.Default;
			}
		}

		public 		override void Write(string s)
		{
			// With no box attached, writes are silently dropped.
			if (m_transcript == null)
				return;
			// The box belongs to the window's thread: a program's thread hands the append to it and
			// waits, so a printing loop keeps pace with the window.
			if (m_transcript.InvokeRequired)
			{
				m_transcript.Invoke(new MethodInvoker(delegate { Write(s); }));
				return;
			}

			{
				// When the append would pass MaxLength, the older half is dropped first. For
				// example, with MaxLength 100, 80 chars plus 30 keeps the last 40, giving 70.
				if (m_transcript.Text.Length + s.Length > m_transcript.MaxLength)
					m_transcript.Text = m_transcript.Text.Substring(m_transcript.Text.Length/2);
				m_transcript.AppendText(s);
			}
		}

		public 		override void WriteLine(string s)
		{
			Write(s + NewLine);
		}
	}
}
