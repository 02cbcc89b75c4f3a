/*
 * Returns the newest active template of a prompt type: when several are active, the highest
 * PromptTemplateId wins.
 */
using Models;

namespace DAL
{
    public class PromptTemplateService
    {
        /// <summary>
        /// 某类已启用的提示词模板；没有则为 null
        /// </summary>
        public PromptTemplate GetActiveTemplate(int promptType)
        {
            return SqlHelper.GetModel<PromptTemplate>("SELECT * FROM PromptTemplate WHERE PromptType = @promptType AND IsActive = 1 ORDER BY PromptTemplateId DESC LIMIT 1", new { promptType });
        }
    }
}
