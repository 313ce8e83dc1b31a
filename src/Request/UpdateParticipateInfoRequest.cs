/*
 * Reuses every field of UploadParticipateInfoRequest under the UpdateParticipateInfo path.
 */
namespace VelraTro.Security.Upstream.SyreDex.Request
{
    [PostRequest("/UploadSmz/UpdateParticipateInfo", "text/html;charset=UTF-8")]
    public class UpdateParticipateInfoRequest : UploadParticipateInfoRequest
    {
    }
}
