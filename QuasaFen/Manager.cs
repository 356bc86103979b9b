namespace QuasaFen
{
     using System.Windows.Forms;
     using Interop.Framework.AutoCAD;
     using AC_CONTAN18;

     /// <summary>
     /// Makes the containers that the CAD host docks, one over each form, and tears them down when
     /// a container is destroyed.
     /// </summary>
     public class Manager
     {
          public Container CreateControl(Form parentForm, AcadApplication acad, DropWindow dropwindow)
          {
               return new Container(this, parentForm, acad, dropwindow);
          }

          /// <summary>
          /// Tells the host the container is gone, then closes the form under it.
          /// </summary>
          public void DestroyControl(Container container)
          {
               container.FireDestroy();
               container.ParentForm.Close();
          }
     }
}
