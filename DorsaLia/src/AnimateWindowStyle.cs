/*
 * Animation options, each a single bit, so several can be combined with bitwise OR.
 */
namespace DorsaLia;

public enum AnimateWindowStyle {
    AW_HOR_POSITIVE = 0x00000001,
    AW_HOR_NEGATIVE = 0x00000002,
    AW_VER_POSITIVE = 0x00000004,
    AW_VER_NEGATIVE = 0x00000008,
    AW_CENTER = 0x00000010,
    AW_SLIDE = 0x00040000,
    AW_BLEND = 0x00080000
}
