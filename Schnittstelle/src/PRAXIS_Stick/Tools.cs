/*
 * Helpers that delete a folder's contents and scale a form laid out at 1024 x 768 to the current
 * screen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PRAXIS_Stick
{
    public static class Tools
    {
	/// <summary>
	/// Deletes every file and subfolder below dir but keeps dir itself. Any error shows a message
	/// and returns false, leaving whatever was already removed.
	/// </summary>
	public static bool EmptyDir(string dir)
	{
	    try
	    {
		if(! dir.EndsWith( @"\" ))
		    dir += @"\";

		string[] verz = System.IO.Directory.GetDirectories( dir );
		if(verz.Length > 0)
		    for(int i = 0; i < verz.Length; i++)
			{
			    string[] p = verz[i].Split( '\\' );
			    if(p.Length > 0)
				{
				    string name = p[ p.Length - 1 ];
				    // This folder is skipped at every level of the recursion.
				    if(name != "System Volume Information")
					{
					    /* Rekursion vorbereiten */
					    EmptyDir( dir + name );

					    // Directory.Delete without recursion throws on a non-empty folder, so the
					    // subfolder is emptied first; resetting the attributes keeps a read-only
					    // flag from blocking the delete.
					    System.IO.File.SetAttributes( dir + name, System.IO.FileAttributes.Directory | System.IO.FileAttributes.Normal );
					    System.IO.Directory.Delete( dir + name );
					}
				}
			}

		string[] files = System.IO.Directory.GetFiles( dir );
		if(files.Length > 0)
		    for(int i = 0; i < files.Length; i++)
			{
			    string[] p = files[i].Split( '\\' );
			    if(p.Length > 0)
				{
				    string file = p[ p.Length - 1 ];
				    // File.Delete throws on read-only files, so the attributes are reset to Normal
				    // first.
				    System.IO.File.SetAttributes( dir + file, System.IO.FileAttributes.Normal );
				    System.IO.File.Delete( dir + file );
				}
			}
	    }
	    catch(Exception ex)
	    {
		MessageBox.Show( ex.Message);
		return false;
	    }

	    return true;
	}
	
	/* Oberfläche für 768 x 1024 erstellt */
	public static bool Resize(Form f)
	{
	    // Scales only when the working area differs from the design size. With factor 1.25 a
	    // 200-pixel width becomes 250; fractions are truncated.
	    if(	(	(Konstanten.BILD_HOEHE != Screen.PrimaryScreen.WorkingArea.Height) || 
			(Konstanten.BILD_BREITE != Screen.PrimaryScreen.WorkingArea.Width) ))
	    {
		f.ClientSize = new Size( (int)(f.ClientSize.Width  * Konstanten.SKALA_BREITE),
					 (int)(f.ClientSize.Height * Konstanten.SKALA_HOEHE) );
		
		ResizeChild( f.Controls, true);
	    }
	    
	    return true;
	}
	
	/// <summary>
	/// Scales the position and size of each control and recurses into its children. Fonts are
	/// scaled by the height factor only on the first level, because the recursion passes txt as
	/// false.
	/// </summary>
	public static bool ResizeChild(Control.ControlCollection ctrl, bool txt)
	{
	    foreach (Control c in ctrl)
	    {
		c.Location = new Point( (int)(c.Location.X * Konstanten.SKALA_BREITE), 
					(int)(c.Location.Y * Konstanten.SKALA_HOEHE) );
		c.Size = new Size( (int)(c.Width * Konstanten.SKALA_BREITE), 
					 (int)(c.Height * Konstanten.SKALA_HOEHE) );

		if(txt && ((TypeDescriptor.GetProperties( c ).Find( "Font", false ) != null)))
		{
		    c.Font = new Font( c.Font.Name, c.Font.Size * (float)Konstanten.SKALA_HOEHE, c.Font.Style, c.Font.Unit );
		}

		if(c.HasChildren) 
		    ResizeChild( c.Controls, false );
	    }

	    return true;
	}
    }
}
