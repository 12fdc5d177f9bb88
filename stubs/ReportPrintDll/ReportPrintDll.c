/* 替代品（stand-in）：检查系统的报告打印组件 ReportPrintDll.dll（打印设备）。
 * 把收到的每个打印请求追加到当前目录的 ReportPrint.log，并按输入作答：
 * 类型为 5 且单据号不为空时成功，否则失败并在 pResultDesc 写出原因。 */
#include <stdio.h>
#include <string.h>

int PrintForUser(int nType, const char *pNumber, const char *pUserName, const char *pUserCode, char *pResultDesc)
{
    FILE *log = fopen("ReportPrint.log", "a");
    if (log) {
        fprintf(log, "nType=%d;pNumber=%s;pUserName=%s;pUserCode=%s\n", nType,
                pNumber ? pNumber : "", pUserName ? pUserName : "", pUserCode ? pUserCode : "");
        fclose(log);
    }
    if (nType != 5) {
        strcpy(pResultDesc, "bad type");
        return 0;
    }
    if (pNumber == NULL || pNumber[0] == '\0') {
        strcpy(pResultDesc, "no number");
        return 0;
    }
    pResultDesc[0] = '\0';
    return 1;
}
