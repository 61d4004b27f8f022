/*
 * Plain record pairing one item's standard answer with the user's answer, plus its index, part
 * index, audio name and two scores. Every property reads and writes its backing field directly
 * with no checks. The ints and doubles default to 0 and the strings to null, and nothing ties
 * UserScore to TopicScore.
 */
namespace JalviVo.Model
{
    public class ListenRecordDetail
    {
        private int _index;
        private int _partIndex;
        private string _standardAnswer;
        private string _userAnswer;
        private string _audioName;
        private double _topicScore;
        private double _userScore;
        public int Index
        {
            get => _index;
            set => _index = value;
        }
        public int PartIndex
        {
            get => _partIndex;
            set => _partIndex = value;
        }
        public string StandardAnswer
        {
            get => _standardAnswer;
            set => _standardAnswer = value;
        }
        public string UserAnswer
        {
            get => _userAnswer;
            set => _userAnswer = value;
        }
        public string AudioName
        {
            get => _audioName;
            set => _audioName = value;
        }
        public double TopicScore
        {
            get => _topicScore;
            set => _topicScore = value;
        }
        public double UserScore
        {
            get => _userScore;
            set => _userScore = value;
        }
    }
}
