namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public enum AFCFileOpenMode {
  AFC_FOPEN_RDONLY = 1,
  AFC_FOPEN_RW = 2,
  AFC_FOPEN_WRONLY = 3,
  AFC_FOPEN_WR = 4,
  AFC_FOPEN_APPEND = 5,
  AFC_FOPEN_RDAPPEND = 6
}

}
