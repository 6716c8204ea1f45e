/*
 * Receives the four combo box callbacks from a COM source and forwards each one to its delegate
 * field when that field is set. Unset fields make the matching call do nothing, and by-reference
 * key arguments pass handler changes back to the caller.
 */
using System.Runtime.InteropServices;
namespace taldafen
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IFillComboBoxEvents_SinkHelper : IFillComboBoxEvents
	{
		public IFillComboBoxEvents_ClickEventHandler m_ClickDelegate;

		public IFillComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

		public IFillComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

		public IFillComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

		/// <summary>
		/// Holds the cookie from the Advise call that connected this helper.
		/// </summary>
		public int m_dwCookie;

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		public void KeyDown(ref short keyCode, short shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref keyCode, shift);
			}
		}

		public void KeyUp(ref short keyCode, short shift)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref keyCode, shift);
			}
		}

		public void KeyPress(ref short keyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref keyAscii);
			}
		}

		internal IFillComboBoxEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyUpDelegate = null;
			m_KeyPressDelegate = null;
		}
	}
}
