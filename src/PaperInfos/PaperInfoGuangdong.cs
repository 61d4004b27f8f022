/*
 * Holds one paper as an id, a CommInfo introduction and three Topic sections, each Topic being an
 * id plus a list of TopicInfo entries. Every property passes straight through to a field that
 * starts null, so the sections and their lists must be assigned before they are read or added to.
 */
using System;
using System.Collections.Generic;

namespace JalviVo.Model.PaperInfos
{
    /// <summary>
    /// Marked serializable so the paper can be saved whole, with its Topic members marked too.
    /// </summary>
    [Serializable]
    public  class PaperInfoGuangdong
    {
        private string _paperId;
        private CommInfo _intro;
        private Topic _readPassage;
        private Topic _rolePlays;
        private Topic _retelling;
        public string PaperId
        {
            get => _paperId;
            set => _paperId = value;
        }
        public CommInfo Intro
        {
            get => _intro;
            set => _intro = value;
        }
        public Topic ReadPassage
        {
            get => _readPassage;
            set => _readPassage = value;
        }
        public Topic RolePlays
        {
            get => _rolePlays;
            set => _rolePlays = value;
        }
        public Topic Retelling
        {
            get => _retelling;
            set => _retelling = value;
        }
    }

    [Serializable]
    public class Topic
    {
        private string _topicId;
        /// <summary>
        /// Left null until assigned, since no constructor creates an empty list.
        /// </summary>
        private List<TopicInfo> _topicInfos;
        public string TopicId
        {
            get => _topicId;
            set => _topicId = value;
        }
        public List<TopicInfo> TopicInfos
        {
            get => _topicInfos;
            set => _topicInfos = value;
        }
    }
}
