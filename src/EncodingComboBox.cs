using System;
using System.Text;
using System.Windows.Forms;

sealed class EncodingComboBox : ComboBox
{
	private Encoding m_selectedEncoding;

	/// <summary>
	/// Item text is the display name, a separator and the code page. SelectEncoding must build
	/// identical text or no item is selected. Each call adds items and the handler again.
	/// </summary>
	public void PopulateEncodings(Encoding encoding)
	{
		foreach (EncodingInfo encodingInfo in Encoding.GetEncodings())
		{
			Items.Add(encodingInfo.DisplayName + StringTable.Get(-215317431) + encodingInfo.CodePage);
		}
		SelectionChangeCommitted += new EventHandler(EncodingComboBox_SelectionChangeCommitted);
		SelectEncoding(encoding);
	}

	private void EncodingComboBox_SelectionChangeCommitted(object sender, EventArgs e)
	{
		foreach (EncodingInfo encodingInfo in Encoding.GetEncodings())
		{
			// The item text is rebuilt for each encoding, and the first match wins.
			if (SelectedItem.ToString() == encodingInfo.DisplayName + StringTable.Get(-215317431) + encodingInfo.CodePage)
			{
				m_selectedEncoding = encodingInfo.GetEncoding();
				break;
			}
		}
		// Focus leaves the box once a choice is committed.
		this.Parent.Focus();
	}

	public Encoding GetSelectedEncoding()
	{
		return m_selectedEncoding;
	}

	public void SelectEncoding(Encoding encoding)
	{
		SelectedItem = encoding.EncodingName + StringTable.Get(-215317431) + encoding.CodePage;
		// The stored encoding is set even when no item matched.
		m_selectedEncoding = encoding;
	}
}
