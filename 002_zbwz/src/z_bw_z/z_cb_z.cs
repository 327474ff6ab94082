using System;
using System.Reflection.Emit;
using DotBasicCompiler;
using z_g_z;

namespace z_bw_z
{
    /// <summary>
    /// Base for script values. Every operation has a default here, so a subclass overrides only
    /// what it supports. Operations taking a value return a new z_cl_z, and the bool predicates
    /// return false except z_ez_z.
    /// </summary>
    public class z_cb_z : DotBasicCompiler.ICodeBlock
    {
        private int lineNumber;
        private int columnNumber;

        /// <summary>
        /// -1 marks a line or column that has not been set.
        /// </summary>
        public z_cb_z() 
        {
            lineNumber = -1;
            columnNumber = -1;
        }

        public virtual z_cb_z z_ag_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z[] z_fl_z()
        {
            return new z_cb_z[0];
        }

        /// <summary>
        /// The base returns the value object itself. Subclasses may return a wrapped CLR object
        /// instead.
        /// </summary>
        public virtual object z_dp_z()
        {
            return this;
        }

        public virtual z_cb_z z_lt_z(z_cb_z anInteger)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_lu_z(z_cb_z anInteger)
        {
            return new z_cl_z();
        }

        public virtual decimal z_dd_z()
        {
            return 0;
        }

        public virtual string z_ml_z()
        {
            return this.ToString();
        }

        public virtual z_cb_z z_ic_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ie_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_is_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        /// <summary>
        /// Evaluating a plain value yields the value itself. Built-ins call this on each argument
        /// before using it.
        /// </summary>
        public virtual z_cb_z z_cu_z(z_g_z.z_ce_z scope)
        {
            return this;
        }

        public virtual z_cb_z z_cu_z(z_g_z.z_ce_z scope, z_cb_z[] args)
        {
            return this;
        }

        public virtual z_cb_z z_iv_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ix_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual int z_df_z()
        {
            return 0;
        }

        public virtual bool z_kb_z()
        {
            return false;
        }

        public virtual bool z_ke_z()
        {
            return false;
        }

        public virtual bool z_cw_z()
        {
            return false;
        }

        public virtual bool z_do_z()
        {
            return false;
        }

        public virtual bool z_kr_z()
        {
            return false;
        }

        public virtual bool z_kt_z()
        {
            return false;
        }

        public virtual bool z_eu_z()
        {
            return false;
        }

        public virtual bool z_cx_z()
        {
            return false;
        }

        public virtual bool z_hi_z()
        {
            return false;
        }

        public virtual bool z_ls_z()
        {
            return false;
        }

        public virtual bool z_hq_z()
        {
            return false;
        }

        public virtual bool z_fg_z()
        {
            return false;
        }

        public virtual bool z_fj_z()
        {
            return false;
        }

        public virtual bool z_ks_z()
        {
            return false;
        }

        public virtual bool z_kd_z()
        {
            return false;
        }

        public virtual bool z_mm_z()
        {
            return false;
        }
    
        public virtual bool z_lp_z() 
        {
            return false;
        }

        /// <summary>
        /// This is the only predicate whose default is true.
        /// </summary>
        public virtual bool z_ez_z()
        {
            return true;
        }

        public virtual bool z_kq_z()
        {
            return false;
        }

        public virtual z_cb_z z_hb_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ja_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ig_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ii_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        /// <summary>
        /// The default name is the ToString of a fresh z_cl_z.
        /// </summary>
        public virtual string z_cy_z()
        {
            return new z_cl_z().ToString();
        }

        public virtual z_cb_z z_jc_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        /// <summary>
        /// Wraps a CLR value. A z_cb_z passes through unchanged. Only Int32 becomes z_da_z, so long
        /// or short fall through to a new z_cl_z, as do null and any type not listed.
        /// </summary>
        public static z_cb_z z_dl_z(object obj)
        {
            if (obj is z_cb_z)
                return (z_cb_z)obj;

            if (obj is System.Int32)
                return new z_da_z((int)obj);

            if (obj is decimal)
                return new z_dc_z((decimal) obj);

            if (obj is string)
                return new z_dh_z((string) obj);

            if (obj is bool) 
            {
                // false and true map to different classes, z_fc_z and z_fh_z.
                if (!((bool)obj))
                    return new z_fc_z();
                return new z_fh_z();
            }

            if (obj is object[])
                return new z_cv_z((Object[])obj);

            return new z_cl_z();
        }

        public virtual z_cb_z z_ik_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual void z_jg_z(z_ce_z scope, z_cb_z v)
        {
        
        }

        public virtual z_cb_z z_im_z(z_cb_z aNumber)
        {
            return new z_cl_z();
        }

        public virtual z_cb_z z_ip_z()
        {
            return this;
        }

        public virtual string z_gd_z()
        {
            return this.GetType().ToString();
        }

        public virtual int z_mn_z
        {
            get
            {
                return lineNumber;
            }

            set
            {
                lineNumber = value;
            }
        }

        public virtual int z_mo_z
        {
            get
            {
                return columnNumber;
            }

            set
            {
                columnNumber = value;
            }
        }

        /// <summary>
        /// g must be a CodeGenerator or the cast throws. The emitted statement makes the generated code
        /// return a new z_cl_z.
        /// </summary>
        public virtual void Generate(Object g)
        {
            CodeGenerator generator = (CodeGenerator)g;
            generator.WriteLine("return new z_cl_z();");
        }
    }
}
