using System.Collections;
namespace z_bw_z {
///<summary>Represents an array element.</summary>
public class z_lq_z : z_cb_z
{
	private z_cb_z arrayExpr;
	private z_cb_z[] indexes;

	//ctors
	public z_lq_z(z_cb_z expr, ArrayList indexlist)
	{
		arrayExpr = expr;
		indexes = new z_cb_z[indexlist.Count];
		for (int i = 0; i < indexes.Length; i++) indexes[i] = (z_cb_z)indexlist[i];
	}


	//basic EVAL		
      	
	public override z_cb_z z_cu_z(z_g_z.z_ce_z scope)
	{
		z_cb_z result = arrayExpr.z_cu_z(scope);
   		
   	// A non-array target gives nothing instead of throwing.
   	if( !result.z_kb_z() )	return new z_cl_z();//result not array  	

      object[] list = (object[])result.z_dp_z();
	// Only the first index is used, and it is zero-based; an out-of-range value throws
	// IndexOutOfRangeException.
	int index = indexes[0].z_cu_z(scope).z_df_z();    
	
	return (z_cb_z.z_dl_z(list[index]));
	}
	
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.Write( "z_cb_z expr = "); gen.WriteLine(gen.AddSub((DotBasicCompiler.ICodeBlock)arrayExpr) + ";");
	gen.WriteLine("ArrayList indexlist = new ArrayList();");
	foreach(z_cb_z exp in indexes){
		gen.Write("   indexlist.Add(");
		gen.Write(gen.AddSub((DotBasicCompiler.ICodeBlock)exp)); 
		gen.WriteLine(");");
		
	}
	gen.WriteLine("return new z_lq_z(expr, indexlist);");
	}
}
}
