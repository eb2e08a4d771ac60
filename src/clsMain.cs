/*
 * Starts the program: if clsSettings.havePrevInstance() returns false, it runs the login form's
 * message loop and then the main window. Otherwise it only shows an information box.
 */
using System;


using System.Windows.Forms;

namespace myVideo
{
    public class clsMain
    {
        [STAThread]
        private static void Main()
        {
            
            if (!clsSettings.havePrevInstance())			
            {
                try
                {
					Application.EnableVisualStyles();
					Application.Run(new frmLogin());

					// The main window opens only if the login form left APP_CONNECTED set; an
					// exception from either form is shown in a warning box.
					if(clsSettings.APP_CONNECTED)
					{
						Application.Run(new frmMyVideo());
					}

                }
                catch(Exception exc)
                {
					 MessageBox.Show(exc.Message,"我的视频宝贝 Beta 0.78", MessageBoxButtons.OK,MessageBoxIcon.Warning);

                }
                                
            }
            else
            {
				MessageBox.Show("应用程序已运行.不能重复运行!.","我的视频宝贝 Beta 0.78", MessageBoxButtons.OK,MessageBoxIcon.Information); 
                
            }
                

	    }
    }
}
