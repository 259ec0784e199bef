/* Calls a few entry points of Program.so, as a C test program would, and prints what came back. */
#include <stdio.h>

int FinishEnumerateDevices(void);
int Preset(unsigned int sessionId);
int SetStartFrequency(unsigned int sessionId, double start);
int SetStopFrequency(unsigned int sessionId, double stop);
int SetNumberOfFrequencyPoints(unsigned int sessionId, unsigned int numPoints);
int GetFrequencyValues(unsigned int sessionId, int arraySize, double *data, unsigned int readCount);
int RestartSweepAndInformComplete(unsigned int sessionId, unsigned int count);
int GetSweepCompleteFlag(unsigned int sessionId, unsigned int waitTime, unsigned short *sweepComplete);
int GetTraceFormattedDataValues(unsigned int sessionId, unsigned int traceNum, unsigned short isMemoryTrace, float *data, unsigned int readCount);
int SetIFBW(unsigned int sessionId, unsigned int value);
int ShutDownApp(unsigned int sessionId);

int main(void)
{
	double frequencies[5];
	float values[5];
	unsigned short complete = 0;
	int i;

	printf("FinishEnumerateDevices: %d\n", FinishEnumerateDevices());
	printf("Preset: %d\n", Preset(1));
	SetStartFrequency(1, 1e9);
	SetStopFrequency(1, 2e9);
	SetNumberOfFrequencyPoints(1, 5);
	printf("GetFrequencyValues: %d\n", GetFrequencyValues(1, 5, frequencies, 5));
	printf("RestartSweepAndInformComplete: %d\n", RestartSweepAndInformComplete(1, 1));
	printf("GetSweepCompleteFlag: %d", GetSweepCompleteFlag(1, 1000, &complete));
	printf(", complete %d\n", complete);
	printf("GetTraceFormattedDataValues: %d\n", GetTraceFormattedDataValues(1, 1, 0, values, 5));
	for (i = 0; i < 5; i++)
	{
		printf("  %.3e Hz: %.3f dB\n", frequencies[i], values[i]);
	}
	printf("SetIFBW on session 7: %d\n", SetIFBW(7, 1000));
	printf("ShutDownApp: %d\n", ShutDownApp(1));
	printf("SetIFBW on session 1 after ShutDownApp: %d\n", SetIFBW(1, 1000));
	return 0;
}
