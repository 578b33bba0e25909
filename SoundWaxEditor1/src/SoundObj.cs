/*
 * Base for a chain of sound stages in which each stage holds its upstream stage in _input and
 * pulls values from it: DoProcess copies the upstream Output into _output, which Output returns.
 * Interations and SampleRate are asked of the upstream stage, so they need Input set, while
 * NumChannels gives 1 and Enable gives true unless overridden.
 */
namespace Sound_Wax_Editor1
{
    public abstract class SoundObj : ISoundObj, ISoundControl
    {
        protected SoundObj _input;
        protected float _output;

        public SoundObj()
        {
            _output = 0.0f;
        }

        #region ISoundObj Members

        public virtual float Output
        {
            get
            {
                return _output;
            }
        }

        #endregion

        #region ISoundObj Members

        public virtual SoundObj Input
        {
            get
            {
                return _input;
            }
            set
            {
                _input = value;
            }
        }

        public virtual void DoProcess()
        {
            // Takes what the upstream stage last produced, so its DoProcess has to run first; an
            // unset Input throws here.
            _output = _input.Output;
        }

        #endregion

        #region ISoundControl Members

        public virtual bool Enable
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region ISoundObj Members

        public virtual int Interations
        {
            get
            {
                return _input.Interations;
            }
        }

        public virtual uint SampleRate
        {
            get
            {
                return _input.SampleRate;
            }
        }

        public virtual ushort NumChannels
        {
            get
            {
                return 1;
            }
        }

        #endregion
    }
}
