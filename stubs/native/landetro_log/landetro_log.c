/* Stand-in for the product's native CSV logger landetro_log.dll, the one NorveRio.LANDETROLog
 * writes through. It has the same entry points as gfi_log.dll (gfilog_start_ex_w, gfilog_log_w),
 * so it is that stand-in built under this name. */
#include "../gfi_log/gfi_log.c"
