using System;
using System.IO;
using System.Linq;
using ScreenControl = BRANELOR.Components.Screen.Screen;
using PlcMemory = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE;
using ExeState = BRANELOR.Components.ExecutionState.ExecutionState.EXE_STATE_STATUSTYPE;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        #region User screen widgets

        /// <summary>
        /// Pictures of the user screens: the files of SCREENS\BITMAP\, each by its name without
        /// extension (Id) and its file name (PictureName); picturesFolder is that folder.
        /// </summary>
        public void GetScreensPictureList(ref ScreenControl.CNC_SCREENS_PICTURE_LIST list, ref string picturesFolder)
        {
            list.Initialize();
            picturesFolder = DirectoryPathRoot + ScreenControl.SCREENS_PICTURES_FOLDER;
            if (!Directory.Exists(picturesFolder)) return;
            foreach (var file in Directory.GetFiles(picturesFolder).OrderBy(f => f))
                list.ScreensPicturesList.Add(new ScreenControl.CNC_SCREENS_PICTURE { Id = Path.GetFileNameWithoutExtension(file), PictureName = Path.GetFileName(file) });
        }

        /// <summary> Reads an H register; on a change of the bit of bitMask in its whole value runs onSet or onClear and keeps the new state </summary>
        public void CheckRegHBit(Action onSet, Action onClear, ref PlcMemory buffer, ref bool state, int address, int bitMask)
        {
            if (buffer.RegHMemoryTable == null) buffer.Initialize();
            buffer.AddressBase = address;
            buffer.TableSize = 1;
            if (!GetRegHMemory(ref buffer)) return;
            bool value = ((long)buffer.RegHMemoryTable[0] & bitMask) != 0;
            if (value == state) return;
            state = value;
            if (value) onSet(); else onClear();
        }

        #endregion

        public partial class Channel
        {
            /// <summary> Feed (PotF) and spindle (PotS) overrides of the channel, in percent, as the engine holds them </summary>
            public bool GetEXEStateInfo(ref ExeState state)
            {
                if (_Cnc._Engine == null) return false;
                state.PotF = _Cnc._Engine.FeedOverride(_Id);
                state.PotS = _Cnc._Engine.SpindleOverride(_Id);
                return true;
            }

            /// <summary> Sets the feed override of the channel, in percent </summary>
            public void SetPotF(short percent)
            {
                _Cnc._Engine.SetFeedOverride(_Id, percent);
            }

            /// <summary> Sets the spindle override of the channel, in percent </summary>
            public void SetPotS(short percent)
            {
                _Cnc._Engine.SetSpindleOverride(_Id, percent);
            }
        }
    }
}
