/*
 * Builds an Oracle query over YJ_JCBG00_DZBL, runs it through OracleDataAccess and maps the
 * resulting rows into Yj_jcbg00_dzblExtDTO objects; a Yjdjh0 bind filter is added only when the
 * DTO carries a value, otherwise every row is returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.obvivio.emr.model.emr.ext;
using System.Collections;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;

namespace Medical.Resident.ExamsQuery
{
    public class ExamHandler
    {
        public static System.Collections.ArrayList GetYj_jcbg00_dzblList(Yj_jcbg00_dzblExtDTO dto)
        {

            List<OracleParameter> oraParameterList = new List<OracleParameter>();
            StringBuilder oraSqlSb = new StringBuilder();

            oraSqlSb.Append("select a.*,");
            // rownum=1 keeps this scalar subquery to one row, since Oracle rejects a scalar
            // subquery that returns several; with no match bah000 is null.
            oraSqlSb.Append("(select mrn000 from zy_brxxb0 where zyid00=a.zyghid and rownum=1) bah000");
            oraSqlSb.Append(" from YJ_JCBG00_DZBL a where 1=1");
            if (dto.Yjdjh0.HasValue)
            {
                oraSqlSb.Append(" and Yjdjh0 = :Yjdjh0");
                oraParameterList.Add(new OracleParameter(":Yjdjh0", dto.Yjdjh0));
            }


            System.Data.DataSet ds = OracleDataAccess.ExecuteDataSet(oraSqlSb.ToString(), oraParameterList.ToArray());

            return DataSetUtil.DataSetToList<Yj_jcbg00_dzblExtDTO>(ds);
        }
    }
}
