using System;

namespace thermograph
{
    /// <summary>
    /// 조회 쿼리 읽기 (MdbSchema 설정 파일의 section/key).
    /// </summary>
    public class QueryManage
    {
        public string User_GetQuery(string section, string key)
        {
            return new ConfXmlAgent().confRead(ConfXmlAgent.ConfType.MdbSchema, section, key);
        }
    }
}
