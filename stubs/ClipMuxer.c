/* Stand-in for the native Dll.ClipMuxer: it muxes nothing. */
static void (*cb)(void *, void *, int);
static void *caller;

int ClipMuxerAPI_init(void (*c)(void *, void *, int), void *p)
{
    cb = c;
    caller = p;
    return 0;
}

int ClipMuxerAPI_addTask()
{
    return 0;
}

int ClipMuxerAPI_addData(void *guid, int bVideo, void *data, int nSize)
{
    return nSize;
}

void ClipMuxerAPI_stopAddData()
{
}

int ClipMuxerAPI_stopTask(int cnl, void *guid, int bStopAtOnce)
{
    cb(caller, guid, bStopAtOnce ? 1 : 0);
    return 0;
}

int ClipMuxerAPI_unInitExporter()
{
    return 0;
}
