using System;
using System.Collections.Generic;
using System.IO;

namespace thermograph
{
    /// <summary>
    /// DAILY\yyyyMMdd.DAT 읽기 (일별 운행 요약, AnalysisDRV.DailyResearchSpss 가 씀).
    /// 한 줄 = '|' 로 끝나는 14 필드: 차량번호|운전자번호|yyyyMMdd|운행시작|운행종료|총운행시간|운행횟수|
    /// 주행거리|과속|급가속|급감속|장기과속|공회전횟수|공회전시간|
    /// </summary>
    public static class DailyReader
    {
        /// <summary>
        /// startPath(실행 폴더)\..\DAILY 에서 from ~ to 의 날마다(날짜만 비교) 파일의 줄을 날짜 순으로
        /// 돌려준다. 줄마다 Split('|') 한 필드 (0~13, 끝의 빈 15번째 포함). 없는 날과 빈 줄은 건너뛴다.
        /// </summary>
        public static List<string[]> Read(string startPath, DateTime from, DateTime to)
        {
            List<string[]> lines = new List<string[]>();
            for (DateTime day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                string FileName = startPath + "\\..\\DAILY\\" + day.ToString("yyyyMMdd") + ".DAT";
                if (!File.Exists(FileName)) continue;
                foreach (string line in File.ReadAllLines(FileName, System.Text.Encoding.Default))
                {
                    if (line.Trim() == "") continue;
                    lines.Add(line.Split('|'));
                }
            }
            return lines;
        }
    }
}
