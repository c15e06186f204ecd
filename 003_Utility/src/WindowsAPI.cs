namespace Utility
{
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public class WindowsAPI
    {
    public delegate IntPtr HookProc(Int32 nCode, IntPtr wParam, IntPtr lParam);

    //------------------------------------------------------------
    // Prototipi delle funzioni utilizzate
	//------------------------------------------------------------
    private WindowsAPI()
        {	
        
        }

    [DllImport("winspool.drv")]
    public static extern int GetPrinterDriverDirectory(string pName,
                                                       string pEnvironment,
                                                       int Level,
                                                       StringBuilder pPrintDriverInfo,
                                                       int cbBuf,
                                                       ref int pcbNeeded);


    [DllImport("kernel32.dll")]
    public static extern IntPtr LoadLibrary(string lpFileName);


    [DllImport("kernel32.dll", CharSet=CharSet.Auto, ExactSpelling=true)]
    public static extern uint GetCurrentThreadId();


    [DllImport("gdi32.dll")]
    public static extern bool SetTextJustification(IntPtr hdc, // handle to DC
                                                   int nBreakExtra, // extra space 
                                                   int nBreakCount // number of break positions
                                                   );

    [DllImport("user32")]
    public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);
    [DllImport("user32")]
    public static extern bool ScrollWindow(IntPtr hWnd, int nXAmount, int nYAmount, ref RECT rectScrollRegion, ref RECT rectClip);

    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern uint AttachThreadInput(uint attachTo, uint attachFrom, bool attach);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern bool ShowCaret(IntPtr hWnd);
    [DllImport("user32")]
    public static extern int GetCaretPos(ref Point lpPoint);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr GetDesktopWindow();
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern bool UpdateWindow(IntPtr hWnd);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int SendMessage(System.Runtime.InteropServices.HandleRef hWnd, int msg, int wParam, int lParam);    
    [DllImport("user32.dll",CharSet=CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd,int msg,int wParam,IntPtr lParam);
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, int lParam);
    
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr SetWindowsHookEx(int hookid, HookProc pfnhook, IntPtr hinst, int threadid );
    [DllImport("user32.dll", CharSet=CharSet.Auto, ExactSpelling=true)]
    public static extern bool UnhookWindowsHookEx(IntPtr hhook);
    [DllImport("user32.dll", CharSet=CharSet.Auto, ExactSpelling=true)]
    public static extern IntPtr CallNextHookEx(IntPtr hhook, int code, IntPtr wparam, IntPtr lparam);
    
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr SetFocus(IntPtr hWnd);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int GetDlgCtrlID(IntPtr hDlg);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr GetDlgItem(IntPtr hDlg, int nControlID);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int GetClientRect(IntPtr hWnd, ref RECT rc);
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int InvalidateRect(IntPtr hWnd, IntPtr rect, int bErase);
    public static int InvalidateRect(IntPtr hWnd, RECT rect, bool bErase)
    {
        return InvalidateRect(hWnd, ref rect, bErase ? 1 : 0);
    }
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern int InvalidateRect(IntPtr hWnd, ref RECT rect, int bErase);
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern int ShowCursor(bool bShow);
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr GetFocus();  
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr BeginPaint(IntPtr hWnd, ref PAINTSTRUCT ps);
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern bool EndPaint(IntPtr hWnd, ref PAINTSTRUCT ps);
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);    
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern bool TrackMouseEvent(ref TRACKMOUSEEVENTS tme);
    [DllImport("user32.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
    public static extern void mouse_event(uint dwFlags,
                                          uint dx, 
                                          uint dy, 
                                          uint cButtons,                                      
                                          uint dwExtraInfo ); 
    
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern IntPtr GetWindowDC(IntPtr hWnd);
    
    /// <summary>
    /// <b>AnimateWindow</b> produces special effects when showing or hiding windows. 
    /// There are four types of animation: roll, slide, collapse or expand, and alpha-blended fade.
    /// Windows 95/98 : Not supported.
    /// </summary>
    /// <param name="hWnd">Handle to the window to animate. The calling thread must own the window being animated.</param>
    /// <param name="dwTime">Specifies how long it takes to play the animation, in milliseconds. Typically, an animation takes 200 milliseconds to play.</param>
    /// <param name="dwFlags">Specifies the type of animation. This parameter can be one or more of the following values.</param>
    /// <returns><b>TRUE</b> indicates success and <b>FALSE</b> indicates failure.</returns>
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern bool AnimateWindow(IntPtr hWnd, uint dwTime, uint dwFlags);
    
    [DllImport("shlwapi.dll", EntryPoint="ColorRGBToHLS")]
    private static extern void ColorRGBToHLSNative(int RGB, out ushort h, out ushort l, out ushort s);

    public static void ColorRGBToHLS(int RGB, out byte h, out byte l, out byte s)
    {
        ushort wh, wl, ws;
        ColorRGBToHLSNative(RGB, out wh, out wl, out ws);
        h = (byte)wh;
        l = (byte)wl;
        s = (byte)ws;
    }

    [DllImport("shlwapi.dll")]
    public static extern int ColorHLSToRGB(byte h, byte l, byte s ); 

    /// <summary>
    /// Copies the text of the specified window's title bar (if it has one) into a buffer. 
    /// If the specified window is a control, the text of the control is copied. However, 
    /// GetWindowText cannot retrieve the text of a control in another application.    
    /// </summary>
    /// <param name="hWnd">Handle to the window or control containing the text.</param>
    /// <param name="text">Pointer to the buffer that will receive the text. If the string is as long or longer 
    /// than the buffer, the string is truncated and terminated with a null character.</param>
    /// <param name="maxCount">Maximum number of characters to copy to the buffer, including the null character. 
    /// If the text exceeds this limit, it is truncated.</param>
    /// <returns>If the function succeeds, the return value is the length, in characters, of 
    /// the copied string, not including the terminating null character. If the window has 
    /// no title bar or text, if the title bar is empty, or if the window or control handle is invalid, 
    /// the return value is zero. To get extended error information, call <see cref="Marshal.GetLastWin32Error"/>.    
    /// </returns>
    [DllImport("User32.dll", CharSet=CharSet.Auto)]
    public static extern int GetWindowText(IntPtr hWnd, out STRINGBUFFER text, int maxCount);

    
    [DllImport("CoreDll.DLL",EntryPoint="PlaySound",SetLastError=true)]
    public static extern int WCE_PlaySound(String szSound,IntPtr hMod,int flags);
    [DllImport("CoreDll.DLL",EntryPoint="PlaySound",SetLastError=true)]
    public static extern int WCE_PlaySoundBytes(byte[] szSound,IntPtr hMod,int flags);    
    }


[StructLayout(LayoutKind.Sequential)]
public struct RECT
    {
    public int left;
    public int top;
    public int right;
    public int bottom;

    public RECT(Rectangle rect)
        {
        bottom = rect.Bottom ;
        left = rect.Left ;
        right = rect.Right ;
        top = rect.Top;	
        }

    public RECT(int left, int top, int right, int bottom)
        {
        this.bottom = bottom;
        this.left = left;
        this.right = right;
        this.top = top;	
        }
    }     
}
