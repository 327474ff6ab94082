using System;
using System.IO;
using System.Collections;
using z_bw_z;
using z_g_z;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using DotBasicRuntime;

namespace DotBasic.Functions
{
    /// <summary>
    /// Each built-in overrides z_cu_z(scope, args) to do its work and reports its script name
    /// through z_cy_z.
    /// </summary>
    public class ArrayFunction : z_bw_z.z_cb_z
    {
        public ArrayFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            // The arguments are handed to z_cv_z as passed. Their count is not checked.
            return new z_cv_z(args);
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string  z_cy_z()
        {
	        return "array";
        }
    }

    public class AscFunction : z_bw_z.z_cb_z
    {
        public AscFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            // The appended space gives an empty argument a first character, so "" yields 32 and
            // "A" yields 65. A missing argument throws on args[0].
            string s = args[0].ToString() + " ";
            return new z_da_z(System.Convert.ToInt32(s[0]));
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "asc";
        }
    }

    public class CDecFunction : z_bw_z.z_cb_z
    {
        public CDecFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            return new z_dc_z(args[0].z_dd_z());
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "cdec";
        }
    }

    public class ChDirFunction : z_bw_z.z_cb_z
    {
        public ChDirFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            // A relative path resolves against the current folder. The change applies to the whole
            // process.
            System.IO.Directory.SetCurrentDirectory(args[0].ToString());
            return new z_cl_z();
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "chdir";
        }
    }

    public class ChrFunction : z_bw_z.z_cb_z
    {
        public ChrFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            Int32 v = args[0].z_df_z();
            // Convert.ToChar throws OverflowException for values below 0 or above 65535.
            return new z_dh_z(Convert.ToChar(v).ToString());
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "chr";
        }
    }

    public class CIntFunction : z_bw_z.z_cb_z
    {
        public CIntFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            return new z_da_z(args[0].z_df_z());
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "cint";
        }
    }

    public class CompileFunction : z_bw_z.z_cb_z
    {
        public CompileFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            // arg0 : source code
            bool retVal = false;

            String strCode;  
            // scope.z_ch_z must hold a DotBasicRuntime.Runtime under "_runtime_", otherwise the
            // cast fails.
            DotBasicRuntime.Runtime rt = (DotBasicRuntime.Runtime) scope.z_ch_z["_runtime_"];

            strCode  = args[0].ToString();
            ArrayList alSyntaxTree = rt.Parse(strCode);
            // A null tree returns script false without running any code generation.
            if(alSyntaxTree == null) 
                return z_cb_z.z_dl_z(retVal);
            
            DotBasicCompiler.BasicCompiler engGen = new DotBasicCompiler.BasicCompiler(".", null);
            z_g_z.z_bx_z execGen = new z_g_z.z_bx_z(alSyntaxTree);
            // The bool from Compile becomes a script value through z_dl_z.
            retVal = engGen.Compile("test", execGen);
            return z_cb_z.z_dl_z(retVal);
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
	        return "compile";
        }
    }

    public class CStrFunction : z_bw_z.z_cb_z
    {
        public CStrFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            return new z_dh_z(args[0].ToString());
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "cstr";
        }
    }

    public class CtlAddFunction : z_bw_z.z_cb_z
    {
        public CtlAddFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            z_cb_z parent = (z_cb_z) args[0].z_cu_z(scope);
            z_cb_z child  = (z_cb_z) args[1].z_cu_z(scope);

            // Both arguments must pass z_do_z before their objects are cast to Control.
            if(!parent.z_do_z() || !child.z_do_z()) {
       	        return new z_cl_z();
            }

	        Control oParent = (Control) parent.z_dp_z();
	        Control oChild  = (Control) child.z_dp_z();
	        // Layout is suspended while adding. ResumeLayout(false) resumes without forcing an
	        // immediate layout pass.
	        oParent.SuspendLayout();
            // A TabPage has to be added through TabPages to become a tab of the TabControl.
            if(oParent is TabControl && oChild is TabPage) {
		        ((TabControl)oParent).TabPages.Add((TabPage)oChild);
	        } else {
		        oParent.Controls.Add(oChild);
            }
	        oParent.ResumeLayout(false);
	        // Returns the parent wrapper, not the child.
	        return parent;
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "ctladd";
        }
    }

    public class CtlAddHandlerFunction : z_bw_z.z_cb_z
    {
        public CtlAddHandlerFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            z_cb_z dobjc	= args[0].z_cu_z(scope);
	        if(!dobjc.z_do_z())	    			
        		return new z_cl_z();
	        Control wc		= (Control) dobjc.z_dp_z();
	        // Event and handler names are taken as the text of the evaluated arguments. Only the
	        // control is checked here.
	        String ename	= args[1].z_cu_z(scope).ToString();
	        String hname	= args[2].z_cu_z(scope).ToString();

	        return new z_dr_z(scope, wc, ename, hname);
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "ctladdhandler";
        }
    }

    public class CtlBackColorFunction : z_bw_z.z_cb_z
    {
        public CtlBackColorFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            Color c = Color.White;
	        bool clr_sig = false;
	        z_cb_z oc1 = args[0].z_cu_z(scope);
	        if(!oc1.z_do_z()) return new z_cl_z();

	        Control wc = (Control) oc1.z_dp_z();
	        if(wc == null) return new z_cl_z();

	        // Both sides are lowercased, so "red" and "Red" both match.
	        String col = args[1].z_cu_z(scope).ToString().ToLower();
	        // GetNames and GetValues list the members in the same order, so index i of one matches
	        // index i of the other.
	        String[] rets = System.Enum.GetNames(typeof(KnownColor));
	        Array clrs = System.Enum.GetValues(typeof(KnownColor));
	        for(int i=0;i<rets.Length;i++)
 	        {
				if(rets[i].ToLower() == col)
				{
					c = Color.FromKnownColor((KnownColor)clrs.GetValue(i));
					clr_sig = true;
					break;
				}
	        }
	        // An unknown name leaves BackColor unchanged and still returns the control wrapper.
	        if(clr_sig) wc.BackColor = c;
	        return oc1;
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "ctlbackcolor";
        }
    }

    public class CtlBorderStyleFunction : z_bw_z.z_cb_z
    {
        public CtlBorderStyleFunction()
        { }

        public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
        {
            z_cb_z oc1 = args[0].z_cu_z(scope);
	        if(!oc1.z_do_z()) return new z_cl_z();

	        Control wc = (Control) oc1.z_dp_z();
	        // Only a Panel gets a border style. Any other control returns a new z_cl_z.
	        if(!(wc is Panel)) return new z_cl_z();

	        Panel p = (Panel) wc;
	        // Matched without regard to case. Any other text leaves the border as it was.
	        switch(args[1].z_cu_z(scope).ToString().ToLower())
	        {
		        case "fixed3d":
			        p.BorderStyle = BorderStyle.Fixed3D;
			        break;
		        case "fixedsingle":
			        p.BorderStyle = BorderStyle.FixedSingle;
			        break;
		        case "none":
			        p.BorderStyle = BorderStyle.None;
			        break;
	        }
	        return oc1;
        }

        public override bool z_cw_z()
        {
            return true;
        }

        public override bool z_cx_z()
        {
            return true;
        }

        public override string z_cy_z()
        {
            return "ctlborderstyle";
        }
    }
}
