/* Stand-in for EDBmaker.dll, the native 2D-barcode engine that the prescription printout (PrintPrescription)
 * and the prescription screen (CreatePrescription) call through DllImport. No such engine is here, and the
 * barcode data reaches it as a character array with no length and no end, so nothing can read it safely:
 * the stand-in starts and ends as the engine does, and answers every encoding with a failure (-1), so the
 * prescription prints without its 2D barcode. tools/build-and-test.sh and tools/start.sh build it as
 * libEDBmaker.so beside iProCloud.exe, where Mono finds it for "EDBmaker.dll". */
int EDB_BPE_Initialize(void) { return 0; }

int EDBEnkerByImagePath(const char *data, const char *imagePath, char *result) { return -1; }

void EDB_BPE_Terminate(void) { }
