/*
 * Presents a Windows Forms form to AutoCAD as a COM dockable container. Size and caption come from
 * the form, while docking state is reported with fixed answers: always floating, always visible,
 * and docked on the left. The manager and drop window are handed in at construction. Destroy
 * releases the drop window's COM object and then passes this container back to the manager.
 * CatchOn and CatchOff forward capture to the drop window and track whether it is on, and
 * FireDestroy and FireDock raise the matching COM events to any subscribers.
 */
namespace QuasaFen
{
     using System;
     using System.Runtime.InteropServices;
     using System.Windows.Forms;
     using Interop.Framework.AutoCAD;
     using AC_CONTAN18;
        
     /// <summary>
     /// The GUID identifies this class to COM, and ComSourceInterfaces lets COM clients sink the
     /// events declared below.
     /// </summary>
     [ComVisible(true), Guid("8CA22BAF-DEC5-45a7-947B-52384FBC03E8"), ComSourceInterfaces(typeof(_DAcadDockableContainerEvents)), ComDefaultInterface(typeof(IAcadDockableContainer))]
     public class Container : IAcadDockableContainer, _DAcadDockableContainerEvents_Event
     {
          /// <summary>
          /// Only the drop window is null-checked later; Caption, Height and Width dereference the
          /// form, and Destroy dereferences the manager.
          /// </summary>
          public Container(Manager manager, Form parentForm,  AcadApplication acad, DropWindow dropwindow) 
          {     
               m_manager = manager;
               m_parForm = parentForm;
               m_acad = acad;
               m_DropWindow = dropwindow;
          }

          public Form ParentForm
          {
               get {return m_parForm;}
          }
          private Form m_parForm;

          public bool AllowDocking
          {
               set {_allowDocking = value;}
               get {return _allowDocking;} 
          }
          private bool _allowDocking = true;

          public AcadApplication Application
          {
               get {return m_acad;}
          }
          private AcadApplication m_acad;

          public bool AutoHide
          {
               set {_autoHide = value;}
               get {return _autoHide;}
          }
          private bool _autoHide = true;

          /// <summary>
          /// Reads and writes the form's Text directly, so Name returns the same text.
          /// </summary>
          public string Caption 
          {
               set {m_parForm.Text = value;}
               get {return m_parForm.Text;}
          }
          
          public Object Control
          {
               get {return null;}
          }

          /// <summary>
          /// The drop window's COM reference is released before the manager is asked to destroy
          /// this container.
          /// </summary>
          public void Destroy()
          {
               if (null != m_DropWindow ) Marshal.ReleaseComObject(m_DropWindow);
               m_manager.DestroyControl(this);
          }

          public void Dock()
          {
          }

          /// <summary>
          /// Fixed at acDockLeft whatever EnableDockPositions holds.
          /// </summary>
          public int DockedPosition
          {
               get {return DockConstants.acDockLeft;}
          }

          public int EnableDockPositions
          {
               get {return _enDockPos;}
               set {_enDockPos = value;}
          }
          private int _enDockPos = DockConstants.acDockLeft;

          public void Float()
          {
          }

          public int Height
          {
               get {return m_parForm.Height;}
          }

          public void Hide()
          {
          }

          /// <summary>
          /// Constant, matching Visible, which is always true as well.
          /// </summary>
          public bool IsFloating
          {
               get {return true;}
          }

          public bool KeepFocus
          {
               get {return _keepFocus;}
               set {_keepFocus = value;}
          }
          private bool _keepFocus;
          
          public string Name
          {
               get {return this.Caption;}
          }
          
          public void SetPreferredDockPosition(int DockingPosition, object FloatingRect)
          {
          } 

          public void Show()
          {
          }

          public bool Visible
          {
               get {return true;}
          }

          public int Width
          {
               get {return m_parForm.Width;}
          }

          /// <summary>
          /// Acts as a toggle: if capture is already on, this call turns it off and returns false,
          /// whatever style is passed. Capture counts as on only when the drop window's CatchOn
          /// succeeds. It returns false without side effects when there is no drop window.
          /// </summary>
          public bool CatchOn(int CatchWindowStyle)
          {
               if(null == m_DropWindow) return false;
               if(m_CatchOnState) 
               {
                    m_DropWindow.CatchOff();
                    m_CatchOnState = false;
                    return false;
               }
               // Stores the drop window's own result, so a failed CatchOn leaves the state false
               // and the next call tries to turn capture on again rather than off. For example, a
               // first call that succeeds returns true, and a second call turns capture off and
               // returns false.
               m_CatchOnState = m_DropWindow.CatchOn(CatchWindowStyle);
               return m_CatchOnState;
          }

          /// <summary>
          /// Without a drop window the state is left as is, which is already false because CatchOn
          /// returns early in that case.
          /// </summary>
          public void CatchOff()
          {
               if(null != m_DropWindow)
               {
                    m_DropWindow.CatchOff();
                    m_CatchOnState = false;
               }
          }

          /// <summary>
          /// Only OnDestroy and OnDock have Fire methods in this class.
          /// </summary>
          public event _DAcadDockableContainerEvents_OnCloseEventHandler OnClose;

          public event _DAcadDockableContainerEvents_OnCommandEventHandler OnCommand;

          public event _DAcadDockableContainerEvents_OnContextMenuEventHandler OnContextMenu;

          public event _DAcadDockableContainerEvents_OnDestroyEventHandler OnDestroy;
          
          public event _DAcadDockableContainerEvents_OnDockEventHandler OnDock;

          public event _DAcadDockableContainerEvents_OnDocumentActivatedEventHandler OnDocumentActivated;
          

          public event _DAcadDockableContainerEvents_OnFloatEventHandler OnFloat;

          /// <summary>
          /// The null check skips raising the event when no handler is attached, avoiding a
          /// NullReferenceException.
          /// </summary>
          public void FireDestroy() 
          {
               if(null != OnDestroy) OnDestroy();
          }

          public void FireDock() 
          {
               if(null != OnDock) OnDock();
          }

          [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
          private static extern bool SetForegroundWindow(IntPtr hWnd);
          private Manager m_manager;
          /// <summary>
          /// True only between a successful CatchOn and the next CatchOff or toggling CatchOn.
          /// </summary>
          private bool m_CatchOnState;
          private AC_CONTAN18.DropWindow m_DropWindow;
     }
}
