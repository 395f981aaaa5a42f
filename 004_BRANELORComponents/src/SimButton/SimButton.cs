#define DEBUG_SIMBUTTON
using BRANELOR.Components.General;
using BRANELOR.Components.General.Keyboard;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BRANELOR.Components.SimButton
{
  public class SimButton : System.Windows.Forms.PictureBox
  {
    public SimButton()
    {
      MouseDown += SimButton_MouseDown;
      MouseUp += SimButton_MouseUp;
#if DEBUG_SIMBUTTON
      MouseClick += SimButton_MouseClick; 
#endif
      SizeMode = PictureBoxSizeMode.StretchImage; 
      tmRepeatKey.Tick += tmRepeatKey_Tick;
    }
 
    int repeater=0;

    private const int defaultElapseTimer = 800;
    int elapseTimer = 150;
    System.Windows.Forms.Timer tmRepeatKey = new System.Windows.Forms.Timer();
    Image _FrtBtnOn=null;
    Image _FrtBtnOff=null;
    Image _ScdBtnOn = null;
    Image _ScdBtnOff = null;
    string _FirstCodeMouseDown="";
    string _FirstCodeMouseUp = "";
    string _FirstCodeMouseClick = "";

    string _SecondCodeMouseDown = "";
    string _SecondCodeMouseUp = "";
    string _SecondCodeMouseClick = "";

    public enum FUNCTION : int
    {
      First = 0,
      Second = 1
    }

    FUNCTION _buttonFunction = FUNCTION.First;
    void tmRepeatKey_Tick(object sender, EventArgs e)
    {
      repeater++;
      if (repeater >= 1)
      {
        elapseTimer = 500;
      }
      if (repeater > 3)
      {
        elapseTimer = 300;
      }
      if (repeater > 6)
      {
        elapseTimer = 200;
      }
      tmRepeatKey.Interval = elapseTimer;

      if(ButtonFunction==FUNCTION.First)
        if (_FirstCodeMouseDown != "")
          SendKeys(_FirstCodeMouseDown);
      if (ButtonFunction == FUNCTION.Second)
        if (_SecondCodeMouseDown != "")
          SendKeys(_SecondCodeMouseDown);      
    }
    void SimButton_MouseDown(object sender, MouseEventArgs e)
    {      

      if (ButtonFunction == FUNCTION.First && _FrtBtnOff != null)
        Image = _FrtBtnOff;
      if (ButtonFunction == FUNCTION.Second && _ScdBtnOff != null)
        Image = _ScdBtnOff;
     
        if (ButtonFunction == FUNCTION.First)
        if (_FirstCodeMouseDown != "")
          SendKeys(_FirstCodeMouseDown);
      if (ButtonFunction == FUNCTION.Second)
        if (_SecondCodeMouseDown != "")
          SendKeys(_SecondCodeMouseDown);

      repeater = 0;
      tmRepeatKey.Interval = elapseTimer = defaultElapseTimer;
      tmRepeatKey.Enabled = true;
    }
    void SimButton_MouseUp(object sender, MouseEventArgs e)
    {
      tmRepeatKey.Enabled = false;

      if (ButtonFunction == FUNCTION.First && _FrtBtnOn != null)
        Image = _FrtBtnOn;
      if (ButtonFunction == FUNCTION.Second && _ScdBtnOn != null)
        Image = _ScdBtnOn;

      if (ButtonFunction == FUNCTION.First)
        if (_FirstCodeMouseUp != "")
          SendKeys(_FirstCodeMouseUp);
      if (ButtonFunction == FUNCTION.Second)
        if (_SecondCodeMouseUp != "")
          SendKeys(_SecondCodeMouseUp);
    }
#if DEBUG_SIMBUTTON
    void SimButton_MouseClick(object sender, MouseEventArgs e)
    {
      if (ButtonFunction == FUNCTION.First)
        if (_FirstCodeMouseClick != "")
          SendKeys(_FirstCodeMouseClick);
      if (ButtonFunction == FUNCTION.Second)
        if (_SecondCodeMouseClick != "")
          SendKeys(_SecondCodeMouseClick);
    }
#endif
    public static void SendKeys(string Keys) 
    {
      if (Misc.IsDesignMode() == false) 
        InputSimulator.SendKeys(Keys);
    }
    public Image First_ImageMouseDown 
    {
      get { return _FrtBtnOff;} 
      set { _FrtBtnOff = value;}
    }
    public Image First_ImageMouseUp 
    {
      get { return _FrtBtnOn;} 
      set 
      { 
        _FrtBtnOn = value; 
        tmRepeatKey.Enabled = false;
        if (ButtonFunction == FUNCTION.First && _FrtBtnOn != null)
          Image = _FrtBtnOn;
      }
    }
    public Image Second_ImageMouseDown
    {
      get { return _ScdBtnOff;}
      set { _ScdBtnOff = value;}
    }
    public Image Second_ImageMouseUp
    {
      get { return _ScdBtnOn;} 
      set { _ScdBtnOn = value;} 
    }

    public string First_CodeMouseDown { get { return _FirstCodeMouseDown; } set { _FirstCodeMouseDown = value; } }
    public string First_CodeMouseUp { get { return _FirstCodeMouseUp; } set { _FirstCodeMouseUp = value; } }
    public string First_CodeMouseClick { get { return _FirstCodeMouseClick; } set { _FirstCodeMouseClick = value; } }

    public string Second_CodeMouseDown { get { return _SecondCodeMouseDown; } set { _SecondCodeMouseDown = value; } }
    public string Second_CodeMouseUp { get { return _SecondCodeMouseUp; } set { _SecondCodeMouseUp = value; } }
    public string Second_CodeMouseClick { get { return _SecondCodeMouseClick; } set { _SecondCodeMouseClick = value; } }

    public FUNCTION ButtonFunction 
    {
      get { return _buttonFunction; }
      set 
      { 
        _buttonFunction = value;
        tmRepeatKey.Enabled = false;
        if (ButtonFunction == FUNCTION.First && _FrtBtnOn != null)
          Image = _FrtBtnOn;
        if (ButtonFunction == FUNCTION.Second && _ScdBtnOn != null)
          Image = _ScdBtnOn;
      } 
    }
  }
}
