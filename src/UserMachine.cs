/*
 * Stores a user name, machine code, activation code and serial number, plus three spare string
 * slots, as a serializable record. The four-argument constructor fills the first four and leaves
 * the reserved slots null. The empty constructor leaves all seven null so they can be filled
 * through the setters. No property validates or transforms its value.
 */
using System;

namespace JalviVo.Model
{
    [Serializable]
    public class UserMachine
    {
        #region

        private string _username;
        private string _machinecode;
        private string _activeCode;
        private string _serialNumber;
        private string _reserved1;
        private string _reserved2;
        private string _reserved3;

        /// <summary>
        /// Kept beside the four-argument constructor, whose declaration would otherwise remove the
        /// implicit parameterless one.
        /// </summary>
        public UserMachine()
        {
        }

        /// <summary>
        /// Stores the arguments as given, in this order, with no null or format checks, so a null
        /// argument simply becomes a null property.
        /// </summary>
        public UserMachine(string userName, string machineCode, string activeCode, string serialNumber)
        {
            _username = userName;
            _machinecode = machineCode;
            _activeCode = activeCode;
            _serialNumber = serialNumber;
        }

        #endregion

        public string UserName
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }

        public string MachineCode
        {
            get
            {
                return _machinecode;
            }
            set
            {
                _machinecode = value;
            }
        }

        public string ActiveCode
        {
            get
            {
                return _activeCode;
            }
            set
            {
                _activeCode = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
            }
        }

        /// <summary>
        /// Reserved1 to Reserved3 are set only through their setters; neither constructor assigns
        /// them.
        /// </summary>
        public string Reserved1
        {
            get
            {
                return _reserved1;
            }
            set
            {
                _reserved1 = value;
            }
        }

        public string Reserved2
        {
            get
            {
                return _reserved2;
            }
            set
            {
                _reserved2 = value;
            }
        }

        public string Reserved3
        {
            get
            {
                return _reserved3;
            }
            set
            {
                _reserved3 = value;
            }
        }

    }
}
