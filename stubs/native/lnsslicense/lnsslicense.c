/* Stand-in for the product's native licence check lnsslicense.dll. A licence check stays in
 * force and this stand-in always refuses: the product is not licensed, the licence allows no
 * computers, and no licensed computer may be removed against it. */

/* 0 would mean licensed; anything else means not licensed. */
int CheckData(void)
{
    return 1;
}

/* The number of computers (IPs) the licence allows. */
int CheckData2(void)
{
    return 0;
}

/* 1 when the licence allows removing that many licensed computers. */
int CanComputersBeDeleted(int licensedComputers)
{
    (void)licensedComputers;
    return 0;
}
