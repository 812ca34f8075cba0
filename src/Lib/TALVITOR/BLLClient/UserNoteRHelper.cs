using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 其他用户分享的试题解析（远程数据库 UserNote 表）
    /// </summary>
    public class UserNoteRHelper
    {
        private readonly SQLDBManager _remote;

        public UserNoteRHelper()
        {
            _remote = ServerParaHelper.CreateRemoteDBManager();
        }

        /// <summary>
        /// 试题的已审核解析中其他机器分享的一页（页号从 1 开始）：id、cnotetext、dchangedate，新的在前；pageCount 为总页数
        /// </summary>
        public DataTable SearchUserNote(int subjectId, object machineId, int pageSize, int pageIndex, out int pageCount)
        {
            // Only audited notes (AuditStatus 1) from other machines count, so the asker never
            // sees their own notes.
            int count = TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from UserNote where SubjectId=@SubjectId and AuditStatus=1 and MachineId<>@MachineId",
                _remote.CreateParameter("@SubjectId", subjectId),
                _remote.CreateParameter("@MachineId", TypeConvert.ToString(machineId))));
            // Ceiling division, which needs pageSize above 0: 25 notes at 10 per page give 3
            // pages, and 0 notes give 0.
            pageCount = (count + pageSize - 1) / pageSize;
            // Page 3 of size 10 skips 20 rows. id desc keeps paging stable when dates tie. Count
            // and page are separate queries, so they can disagree if notes change in between.
            return _remote.ExecuteDataTable("select id, cnotetext, dchangedate from UserNote where SubjectId=@SubjectId and AuditStatus=1 and MachineId<>@MachineId order by dchangedate desc, id desc limit @PageSize offset @Offset",
                _remote.CreateParameter("@SubjectId", subjectId),
                _remote.CreateParameter("@MachineId", TypeConvert.ToString(machineId)),
                _remote.CreateParameter("@PageSize", pageSize),
                _remote.CreateParameter("@Offset", (pageIndex - 1) * pageSize));
        }
    }
}
