/*
 * Fetches the enabled prompt template for one kind of AI-generated text.
 */
using DAL;
using Models;

namespace BLL
{
    public class PromptTemplateManager
    {
        /// <summary>promptType：1 个训，2 感统，3 月记录；没有启用的模板时为 null</summary>
        public PromptTemplate GetActiveTemplate(int promptType) => new PromptTemplateService().GetActiveTemplate(promptType);
    }
}
