using System.Data;

namespace TALVITOR.Utility
{
    public class XMLHelper
    {
        /// <summary>
        /// 把 XML 文件读成 DataSet；文件不能读或不是 XML 时返回 null
        /// </summary>
        public DataSet XmlDocToDataSetFilePath(string fileName)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(fileName);
                return ds;
            }
            catch
            {
                return null;
            }
        }
    }
}
